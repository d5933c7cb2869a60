/*
 * Renders a QR Code as a square grid of filled cells. Encoding settings live in dependency
 * properties, and each accepted change schedules a new arrange of the view. ValidateData caps the
 * data length by encoding mode and error correction level. ValidateParameters checks the
 * application indicator, only in industry FNC1 mode, and the ECI range. DrawBarcode surrounds the
 * matrix from a lazily built QRCodeEncoder with quiet zones of 4 and fills a cell for every
 * nonzero bit; an ArgumentException from encoding is reported and the grid is cleared. The default
 * size follows the grid's row and column counts at a fixed 1:1 ratio.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

using Infragistics.Windows.Licensing;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Control for creating two-dimensional QR Code barcode.
    /// </summary>
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("XamQRCodeBarcode", UltraLicenseAttribute.WpfProductType.Dvtools)]
    [WidgetModule("QRCodeBarcode")]
    [MainWidget("QRCodeBarcode")]
    [XamiOSWidget("QRCodeBarcodeView")]
    [XamAndroidWidget("QRCodeBarcodeView")]
    [XamWrapperWidget("XamQRCodeBarcode")]
    [WFWidget("UltraQRCodeBarcode", IsLicensed = true)]
    public class XamQRCodeBarcode : XamGridBarcode
    {
        #region Member Variables

        /// <summary>
        /// Built on first use by the Encoder getter from this control and SRP, then reused for
        /// later draws.
        /// </summary>
        private QRCodeEncoder _encoder;
        /// <summary>
        /// Identifies the <see cref="ErrorCorrectionLevel"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ErrorCorrectionLevelProperty;
        /// <summary>
        /// Identifies the <see cref="SizeVersion"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SizeVersionProperty;
        /// <summary>
        /// Identifies the <see cref="EncodingMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty EncodingModeProperty;
        /// <summary>
        /// Identifies the <see cref="EciNumber"/> dependency property
        /// </summary>
        public static readonly DependencyProperty EciNumberProperty;
        /// <summary>
        /// Identifies the <see cref="EciHeaderDisplayMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty EciHeaderDisplayModeProperty;
        /// <summary>
        /// Identifies the <see cref="Fnc1Mode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty Fnc1ModeProperty;
        /// <summary>
        /// Identifies the <see cref="ApplicationIndicator"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ApplicationIndicatorProperty;

        #endregion //Member Variables

        /// <summary>
        /// Return QRCodeEncoder.
        /// </summary>
        private QRCodeEncoder Encoder
        {
            // The first read builds the encoder, so the getter never returns null.
            get
            {
                if (this._encoder == null)
                {
                    this._encoder = new QRCodeEncoder(this, this.SRP);
                }
                return this._encoder;
            }
        }

        #region CONSTRUCTORS

        /// <summary>
        /// Static constructor, that registers the dependency properties.
        /// </summary>
        static XamQRCodeBarcode()
        {
            // Registers each property with its default and a change callback: Medium correction
            // level, Undefined size version and mode, ECI 3, hidden ECI header, no FNC1, and an
            // empty application indicator.
            XamQRCodeBarcode.ErrorCorrectionLevelProperty = DependencyProperty.Register(
                                                            "ErrorCorrectionLevel", 
                                                            typeof(QRCodeErrorCorrectionLevel), 
                                                            typeof(XamQRCodeBarcode),
                                                            new PropertyMetadata(QRCodeErrorCorrectionLevel.Medium, new PropertyChangedCallback(XamQRCodeBarcode.OnErrorCorrectionLevelChanged)));
            XamQRCodeBarcode.SizeVersionProperty = DependencyProperty.Register(
                                                    "SizeVersion",
                                                    typeof(SizeVersion),
                                                    typeof(XamQRCodeBarcode),
                                                    new PropertyMetadata(SizeVersion.Undefined, new PropertyChangedCallback(XamQRCodeBarcode.OnSizeVersionChanged)));
            XamQRCodeBarcode.EncodingModeProperty = DependencyProperty.Register(
                                                        "EncodingMode",
                                                        typeof(EncodingMode),
                                                        typeof(XamQRCodeBarcode),
                                                        new PropertyMetadata(EncodingMode.Undefined, new PropertyChangedCallback(XamQRCodeBarcode.OnEncodingModeChanged)));
            XamQRCodeBarcode.EciNumberProperty = DependencyProperty.Register(
                                                    "EciNumber",
                                                    typeof(int),
                                                    typeof(XamQRCodeBarcode),
                                                    new PropertyMetadata(3, new PropertyChangedCallback(XamQRCodeBarcode.OnEciNumberChanged)));
            XamQRCodeBarcode.EciHeaderDisplayModeProperty = DependencyProperty.Register(
                                                            "EciHeaderDisplayMode", 
                                                            typeof(HeaderDisplayMode), 
                                                            typeof(XamQRCodeBarcode), 
                                                            new PropertyMetadata(HeaderDisplayMode.Hide, new PropertyChangedCallback(XamQRCodeBarcode.OnEciHeaderDisplayModeChanged)));
            XamQRCodeBarcode.Fnc1ModeProperty = DependencyProperty.Register(
                                                "Fnc1Mode", 
                                                typeof(Fnc1Mode), 
                                                typeof(XamQRCodeBarcode), 
                                                new PropertyMetadata(Fnc1Mode.None, new PropertyChangedCallback(XamQRCodeBarcode.OnFnc1ModeChanged)));
            XamQRCodeBarcode.ApplicationIndicatorProperty = DependencyProperty.Register(
                                                            "ApplicationIndicator", 
                                                            typeof(string), 
                                                            typeof(XamQRCodeBarcode), 
                                                            new PropertyMetadata(String.Empty, new PropertyChangedCallback(XamQRCodeBarcode.OnApplicationIndicatorChanged)));
            // Only this type's XDimension default changes, to 0.7; the inherited XDimension
            // callback is kept.
            XamQRCodeBarcode.XDimensionProperty.OverrideMetadata(typeof(XamQRCodeBarcode), new PropertyMetadata(0.7, new PropertyChangedCallback(XamGridBarcode.OnXDimensionChanged)));
        }

        public XamQRCodeBarcode()
        {
            // DefaultStyleKey selects this type's default style, and the license is checked for
            // every new instance.
            this.DefaultStyleKey = typeof(XamQRCodeBarcode);
            Infragistics.Windows.Utilities.ValidateLicense(typeof(XamQRCodeBarcode), this);
        }

        #endregion //CONSTRUCTORS

        #region METHODS

        /// <summary>
        /// Check is current barcode data valid.
        /// </summary>
        /// <param name="data">Current data.</param>
        /// <returns>IsValid</returns>
        protected override bool ValidateData(string data)
        {
            // The base check runs first, and the length cap applies only if it passes.
            bool isValid = base.ValidateData(data);
            if (isValid)
            {
                // MaxDataLength is indexed by mode, then by level. Undefined is excluded before
                // the cast, so the mode index is 0 to 3; Byte, for example, casts to 2. Under
                // Undefined the 0 limit is never compared, so no length cap applies.
                int allowedCharactersNumber = this.EncodingMode != EncodingMode.Undefined ? 
                                                QRCodeAlgorithm.MaxDataLength[(int)EncodingMode][(int)ErrorCorrectionLevel] :
                                                0;
                if (this.EncodingMode != EncodingMode.Undefined &&
                     data.Length > allowedCharactersNumber)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Check is current barcode parameters valid.
        /// </summary>
        /// <returns>IsValid</returns>
        protected override bool ValidateParameters()
        {
            // Industry FNC1 also needs a valid application indicator. The ECI range is checked in
            // every mode, so an out-of-range EciNumber fails here even though its change handler
            // left the value stored.
            bool isValid = base.ValidateParameters();
            if (this.Fnc1Mode == Fnc1Mode.Industry && isValid == true)
            {
                isValid = QRCodeEncoder.IsApplicationIndicatorValid(this.ApplicationIndicator);
            }
            return isValid && QRCodeEncoder.IsEciInRange(this.EciNumber);
        }


        /// <summary>
        /// Create grid control and fills it with rectangles.
        /// </summary>
        protected override void DrawBarcode()
        {
            if (this.Encoder == null) return;
            // The leading quiet zones go in before the matrix. TransformBitsIntoBars offsets every
            // filled cell by 4 so that it lands past them.
            this.AddVerticalQuietZone(4);
            this.AddHorizontalQuietZone(4);
            try
            {
                // EncodeData returns the module matrix indexed [column][row]. Any
                // ArgumentException from encoding or from filling cells is caught below.
                int[][] bitStream = this.Encoder.EncodeData();
                this.TransformBitsIntoBars(bitStream);
            }
            catch (System.ArgumentException e)
            {
                // On failure the message is reported, any partly filled grid is cleared, and the
                // trailing quiet zones are skipped.
                this.ErrorMessage(e);
                this.ClearBarcodeGrid();
                return;
            }
            // The trailing zones mirror the leading ones, so the matrix has 4 units of quiet zone
            // on each side.
            this.AddHorizontalQuietZone(4);
            this.AddVerticalQuietZone(4);
        }

        internal protected override System.Windows.Size CalculateDefaultSize(double aspectRatio)
        {
            // An invalid barcode falls back to the base size.
            if (!this.IsValid)
                return base.CalculateDefaultSize(aspectRatio);
            // The counts include the quiet-zone rows and columns. Example: with 29 columns and
            // GetXPixels returning 2.5, the width is 72.5, floored to 72.
            double dWidth = this.BarcodeGrid.ColumnsDefinition.Count * MeasureHelper.GetXPixels(this.XDimension);
            double dHeight = this.BarcodeGrid.RowsDefinition.Count * MeasureHelper.GetYPixels(this.XDimension);
            return new System.Windows.Size(Math.Floor(dWidth), Math.Floor(dHeight));
        }

        internal protected override double CalculateAspectRatio()
        {
            // The matrix is drawn with equal row and column counts, so the ratio is fixed at 1
            // whatever the properties are.
            return 1.0;
        }


        /// <summary>
        /// Transform bit-string into cells of grid control. Fill columns and then rows with rectangles.
        /// </summary>
        /// <param name="bitStream">Encoded bit string.</param>
        private void TransformBitsIntoBars(int[][] bitStream)
        {
            // Assumes a square matrix: the outer length sets both the row count and the column
            // count. Example: 21 entries give 21 star rows and, on the first pass only, 21
            // columns.
            bool rowsAdded = false;
            for (int i = 0; i < bitStream.Length; i++)
            {
                // add rows to grid
                this.AddRow(1, GridUnitType.Star);
                // rowsAdded makes the column loop run once in total rather than once per row.
                if (rowsAdded == false)
                {
                    // add columns to grid
                    for (int j = 0; j < bitStream.Length; j++)
                    {
                        this.AddColumns(1);
                    }
                    rowsAdded = true;
                }
            }

            for (int i = 0; i < bitStream.Length; i++)
            {
                // bitStream[j] is column j, so [j][i] is the module at column j, row i. Zero cells
                // stay empty, and every other cell is filled 4 places past the quiet zone.
                for (int j = 0; j < bitStream.Length; j++)
                {
                    // skip cells with zero value
                    if (bitStream[j][i] == 0) continue;
                    // fill cells with black color
                    this.FillCell(j + 4, 1, i + 4, 1, true);
                }
            }
        }

        protected override string GetDesignTimeFakeData()
        {
            // The design-time sample matches the mode's character set: digits for Numeric and
            // uppercase for Alphanumeric. Byte, Kanji and Undefined all take the default branch.
            switch (this.EncodingMode)
            {
                case EncodingMode.Numeric:
                    return "01234567";
                case EncodingMode.Alphanumeric:
                    return "HTTP://BARCODE.EXAMPLE";
                default: // EncodingMode.Byte & EncodingMode.Kanji
                    return "http://barcode.example";
            }
        }
        #endregion //METHODS

        #region PROPERTIES

        #region ErrorCorrectionLevel

        /// <summary>
        /// Error correction level for Barcode.
        /// </summary>
        [WidgetDefaultString("medium")]
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel
        {
            get
            {
                return (QRCodeErrorCorrectionLevel)this.GetValue(XamQRCodeBarcode.ErrorCorrectionLevelProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.ErrorCorrectionLevelProperty, value);
            }
        }

        /// <summary>
        /// Static callbacks cast the sender and forward the typed old and new values to the
        /// instance handler; the other properties follow the same pattern.
        /// </summary>
        private static void OnErrorCorrectionLevelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnErrorCorrectionLevelChanged((QRCodeErrorCorrectionLevel)e.OldValue, (QRCodeErrorCorrectionLevel)e.NewValue);
        }

        private void OnErrorCorrectionLevelChanged(QRCodeErrorCorrectionLevel oldValue, QRCodeErrorCorrectionLevel newValue)
        {
            // The level changes the MaxDataLength cap that ValidateData applies, so the view is
            // re-arranged.
            this.View.ScheduleArrange();
        }

        #endregion //ErrorCorrectionLevel

        #region SizeVersion

        /// <summary>
        /// Size version for QR Code.
        /// </summary>
        [WidgetDefaultString("undefined")]
        public SizeVersion SizeVersion
        {
            get
            {
                return (SizeVersion)this.GetValue(XamQRCodeBarcode.SizeVersionProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.SizeVersionProperty, value);
            }
        }

        private static void OnSizeVersionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnSizeVersionChanged((SizeVersion)e.OldValue, (SizeVersion)e.NewValue);
        }

        private void OnSizeVersionChanged(SizeVersion oldValue, SizeVersion newValue)
        {
            // Any size version change re-arranges the view without further checks.
            this.View.ScheduleArrange();
        }

        #endregion //SizeVersion

        #region EncodingMode

        /// <summary>
        /// Encoding mode for QR Code.
        /// Indicates different types and capacities of encoded date.
        /// </summary>
        [WidgetDefaultString("Undefined")]
        public EncodingMode EncodingMode
        {
            get
            {
                return (EncodingMode)this.GetValue(XamQRCodeBarcode.EncodingModeProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.EncodingModeProperty, value);
            }
        }

        private static void OnEncodingModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnEncodingModeChanged((EncodingMode)e.OldValue, (EncodingMode)e.NewValue);
        }

        private void OnEncodingModeChanged(EncodingMode oldValue, EncodingMode newValue)
        {
            // The mode changes the ValidateData length cap and the design-time sample, so layout
            // is redone.
            this.View.ScheduleArrange();
        }

        #endregion //EncodingMode

        #region EciNumber

        /// <summary>
        /// ECI number use for retrieving multi-language data.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public int EciNumber
        {
            get
            {
                return (int)this.GetValue(XamQRCodeBarcode.EciNumberProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.EciNumberProperty, value);
            }
        }

        private static void OnEciNumberChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnEciNumberChanged((int)e.OldValue, (int)e.NewValue);
        }

        private void OnEciNumberChanged(int oldValue, int newValue)
        {
            if (newValue != oldValue)
            {
                // An out-of-range ECI is reported and no layout is scheduled. The value remains
                // stored in the property, and ValidateParameters rejects it later.
                if (!QRCodeEncoder.IsEciInRange(newValue))
                {
                    // Fills {0} with the property name and {1} and {2} with two fixed texts; {2}
                    // becomes "999999".
                    string errorMessage = this.SRP.GetString("InvalidPropertyValue").
                                                  Replace("{0}", "EciNumber").
                                                  Replace("{1}", (-1).ToString().PadLeft(6, '0')).
                                                  Replace("{2}", 999999.ToString());
                    GridBarcodeView.ErrorMessage(errorMessage);
                    return;
                }
                this.View.ScheduleArrange();
            }
        }

        #endregion //EciNumber 

        #region EciHeaderDisplayMode

        /// <summary>
        /// Indicates ECI headaer will be included or not.
        /// </summary>
        [WidgetDefaultString("hide")]
        public HeaderDisplayMode EciHeaderDisplayMode
        {
            get
            {
                return (HeaderDisplayMode)this.GetValue(XamQRCodeBarcode.EciHeaderDisplayModeProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.EciHeaderDisplayModeProperty, value);
            }
        }

        private static void OnEciHeaderDisplayModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnEciHeaderDisplayModeChanged((HeaderDisplayMode)e.OldValue, (HeaderDisplayMode)e.NewValue);
        }

        private void OnEciHeaderDisplayModeChanged(HeaderDisplayMode oldValue, HeaderDisplayMode newValue)
        {
            if (newValue != oldValue) this.View.ScheduleArrange();
        }

        #endregion //EciHeaderDisplayMode

        #region Fnc1Mode

        /// <summary>
        /// Indicates the FNC1 mode.
        /// </summary>
        [WidgetDefaultString("none")]
        public Fnc1Mode Fnc1Mode
        {
            get
            {
                return (Fnc1Mode)this.GetValue(XamQRCodeBarcode.Fnc1ModeProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.Fnc1ModeProperty, value);
            }
        }

        private static void OnFnc1ModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnFnc1ModeChanged((Fnc1Mode)e.OldValue, (Fnc1Mode)e.NewValue);
        }

        private void OnFnc1ModeChanged(Fnc1Mode oldValue, Fnc1Mode newValue)
        {
            // The FNC1 mode decides whether ValidateParameters checks the application indicator.
            this.View.ScheduleArrange();
        }

        #endregion //Fnc1Mode

        #region ApplicationIndicator

        /// <summary>
        /// Application indicator for industry mode.
        /// </summary>
        [WidgetDefaultString("")]
        public string ApplicationIndicator
        {
            get
            {
                return (string)this.GetValue(XamQRCodeBarcode.ApplicationIndicatorProperty);
            }
            set
            {
                this.SetValue(XamQRCodeBarcode.ApplicationIndicatorProperty, value);
            }
        }

        private static void OnApplicationIndicatorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamQRCodeBarcode)d).OnApplicationIndicatorChanged((string)e.OldValue, (string)e.NewValue);
        }

        private void OnApplicationIndicatorChanged(string oldValue, string newValue)
        {
            // The check only runs when newValue is not null or empty. An empty indicator always
            // schedules a relayout here and is validated later by ValidateParameters.
            if (!String.IsNullOrEmpty(newValue) && !QRCodeEncoder.IsApplicationIndicatorValid(newValue))
            {
                // The braced text is split across the placeholders: {1} gets "{a-z, A-Z, 00" and
                // {2} gets "99}". As with EciNumber, the invalid value stays in the property; only
                // the relayout is skipped.
                string errorMessage = this.SRP.GetString("InvalidPropertyValue").
                                              Replace("{0}", "ApplicationIndicator").
                                              Replace("{1}", "{a-z, A-Z, 00").
                                              Replace("{2}", "99}");
                GridBarcodeView.ErrorMessage(errorMessage);
                return;
            }
            this.View.ScheduleArrange();
        }

        #endregion //ApplicationIndicator

        #endregion //PROPERTIES
    }
}
