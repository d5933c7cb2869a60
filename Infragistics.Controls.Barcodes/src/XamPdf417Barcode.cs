/*
 * Renders a PDF417 stacked barcode as a grid of black and white module cells. Each size and
 * encoding option is a dependency property whose change callback checks the new value; a bad value
 * is reported as an ArgumentException through ErrorMessage and the grid is cleared, and a good
 * value leads to ArrangeBarcode. DrawBarcode passes Data, these options and a SizeSettings to a
 * Pdf417Encoder that is created on first use. The encoder returns the codewords as characters and
 * may change the error correction level. DrawBarcodeMatrix then adds quiet zones and paints each
 * row as a start pattern, left indicator, data codewords, right indicator and stop pattern, with
 * the encoder's YDimension kept at WidthToHeightRatio times XDimension.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Runtime.CompilerServices;
using Infragistics.Windows.Licensing;


namespace Infragistics.Controls.Barcodes
{
	#region SizeSettings
    /// <summary>
    /// Carries the optional Columns, Rows and AspectRatio limits into
    /// Pdf417Encoder.GenerateBarcodeMsg; a null member marks that limit as unset.
    /// </summary>
    internal class SizeSettings
    {
        /// <summary>
        /// All three limits start as null; for AspectRatio the null int? is turned into a null
        /// double? so the types match.
        /// </summary>
        internal SizeSettings()
        {
            this.Columns = XamPdf417Barcode.NullValue;
            this.Rows = XamPdf417Barcode.NullValue;
            int? aspectRatio = XamPdf417Barcode.NullValue;

            this.AspectRatio = aspectRatio == null ? null : (double?)aspectRatio;
        }
        internal SizeSettings(int? columns, int? rows, double? aspectRatio)
        {
            this.Columns = columns;
            this.Rows    = rows;
            this.AspectRatio = aspectRatio;
        }

        //
        // Summary:
        //     Gets/Sets number of columns built with the Pdf417 barcode. Valib range: 1-30.
        public int? Columns { get; set; }
        //
        // Summary:
        //     Gets/Sets number of rows spanned by the Pdf417 barcode. Valib range: 3-90.        
        public int? Rows { get; set; }
        //
        // Summary:
        //     Gets/Sets aspect ratio (the ratio between width and height) of the Pdf417 barcode. Valib range: 0.001-1000.
        public double? AspectRatio { get; set; }
    }
	#endregion

    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("XamPdf417Barcode", UltraLicenseAttribute.WpfProductType.DataVisualization)]
    [WFWidget("UltraPdf417Barcode", IsLicensed = true)]
    public class XamPdf417Barcode : XamGridBarcode
    {
        #region Member variables

        /// <summary>
        /// Shared null int? used as the "not set" marker. Comparing an int? or double? with it is
        /// equal only when that value has no value, so "!= NullValue" means "has a value".
        /// </summary>
        internal static int? NullValue = new int?();
        
		private const Pdf417ErrorCorrectionLevel DefaulErrorLevel = Pdf417ErrorCorrectionLevel.Level0;

        /// <summary>
        /// Kept for the life of the control, so values it holds (YDimension, CodeRowsNumber,
        /// CodeColumnsNumber) are read later by EncodeCodewordsIntoBars and CalculateDefaultSize.
        /// </summary>
        private Pdf417Encoder  _encoder;

        #endregion //Member variables

        #region Private Properties

        private Pdf417Encoder Encoder
        {
            get
            {
				if (_encoder == null)
				{
					// YDimension is set at creation from the current settings; for example
					// WidthToHeightRatio 3 and XDimension 0.33 give 0.99.
					_encoder= new Pdf417Encoder(XamBarcode.SRP);
					_encoder.YDimension = this.WidthToHeightRatio * this.XDimension;
				}

				return _encoder;
			}
        }

		#endregion //Private Properties	

		#region Public Properties

		#region Rows

		//
		// Summary:
		//     Identifies the DependencyProperty.
		public static readonly DependencyProperty RowsProperty
			= DependencyProperty.Register("Rows",
			typeof(int?), typeof(XamPdf417Barcode),
			new PropertyMetadata(null,
				new PropertyChangedCallback(OnRowsChanged)));

		/// <summary>
		/// Gets/Sets number of rows spanned by the Pdf417 barcode. Valib range: 3-90.
		/// </summary>
		public int? Rows
		{
			get
			{
				return (int?)this.GetValue(XamPdf417Barcode.RowsProperty);
			}
			set 
			{
				this.SetValue(XamPdf417Barcode.RowsProperty, value);
			}			
		}

		//
		// Summary:
		//     XamPdf417Barcode.RowsProperty property changed handler.
		//
		// Parameters:
		//   d:
		//	 The System.Windows.DependencyObject whose property value changed.
		//
		//   e:
		//	 System.Windows.DependencyPropertyChangedEventArgs that contains the event data.
		private static void OnRowsChanged(DependencyObject d,
			DependencyPropertyChangedEventArgs e)
		{
			((XamPdf417Barcode)d).OnRowsChanged((int?)e.OldValue, (int?)e.NewValue);
		}

		/// <summary>
		/// A null value skips every check and just re-arranges. A value outside 3-90, or one whose
		/// product with a set, in-range Columns is above 928, is reported and the grid is cleared
		/// without arranging. For example, Rows 40 with Columns 30 gives 1200 and is rejected,
		/// while Rows 30 with Columns 30 gives 900 and is accepted.
		/// </summary>
		private void OnRowsChanged(int? oldValue, int? newValue)
		{
			if (newValue != NullValue)
			{
				if (!Pdf417Algorithm.IsRowInRange(newValue.Value))
				{
					Exception exception = new ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
						SRP.GetString("InvalidPropertyValue"), "Rows",
						3.ToString(CultureInfoHelper.CultureToUse),
						90.ToString(CultureInfoHelper.CultureToUse)));
					this.ErrorMessage(exception);
					this.ClearBarcodeGrid();
					return;
				}

				// The product is tested only when Columns is set and in its own range, because an
				// out-of-range Columns already fails in OnColumnsChanged and ValidateParameters.
				if (this.Columns != NullValue && Pdf417Algorithm.IsColumnInRange(this.Columns.Value))
				{
					if (this.Columns.Value * newValue.Value > 928)
					{
						Exception exception = new ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
							SRP.GetString("PDF417InvalidRowsColumnsCombination"),
							newValue.Value.ToString(CultureInfoHelper.CultureToUse),
							this.Columns.Value.ToString(CultureInfoHelper.CultureToUse)));
						this.ErrorMessage(exception);
						this.ClearBarcodeGrid();
						return;
					}
				}
			}

			this.ArrangeBarcode();
		}

		#endregion //Rows	
    
		#region Columns

		//
		// Summary:
		//     Identifies the System.Windows.DependencyProperty.
		public static readonly DependencyProperty ColumnsProperty
			= DependencyProperty.Register("Columns",
			typeof(int?), typeof(XamPdf417Barcode),
			new PropertyMetadata(null,
				new PropertyChangedCallback(OnColumnsChanged)));

		/// <summary>
		/// Gets/Sets number of columns built with the Pdf417 barcode. Valib range: 1-30.
		/// </summary>
		public int? Columns
		{
			get
			{
				return (int?)this.GetValue(XamPdf417Barcode.ColumnsProperty);
			}
			set 
			{
				this.SetValue(XamPdf417Barcode.ColumnsProperty, value);
			}			
		}

		//
		// Summary:
		//     XamPdf417Barcode.ColumnsProperty property changed handler.
		//
		// Parameters:
		//   d:
		//	 The System.Windows.DependencyObject whose property value changed.
		//
		//   e:
		//	 System.Windows.DependencyPropertyChangedEventArgs that contains the event data.
		private static void OnColumnsChanged(DependencyObject d,
			DependencyPropertyChangedEventArgs e)
		{
			((XamPdf417Barcode)d).OnColumnsChanged((int?)e.OldValue, (int?)e.NewValue);
		}

		/// <summary>
		/// Mirrors OnRowsChanged with the range 1-30. For example, Columns 12 with Rows 90 gives
		/// 1080, which is above 928 and rejected; Columns 12 with Rows 77 gives 924, which is
		/// accepted. The error message lists rows first and then columns, in the same order as in
		/// OnRowsChanged.
		/// </summary>
		private void OnColumnsChanged(int? oldValue, int? newValue)
		{
			if (newValue != NullValue)
			{
				if (!Pdf417Algorithm.IsColumnInRange(newValue.Value))
				{
					Exception exception = new ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
						SRP.GetString("InvalidPropertyValue"), "Columns",
						1.ToString(CultureInfoHelper.CultureToUse),
						30.ToString(CultureInfoHelper.CultureToUse)));
					this.ErrorMessage(exception);
					this.ClearBarcodeGrid();
					return;
				}

				if (this.Rows != NullValue && Pdf417Algorithm.IsRowInRange(this.Rows.Value))
				{
					if (this.Rows.Value * newValue.Value > 928)
					{
						Exception exception = new ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
							SRP.GetString("PDF417InvalidRowsColumnsCombination"),
							this.Rows.Value.ToString(CultureInfoHelper.CultureToUse),
							newValue.Value.ToString(CultureInfoHelper.CultureToUse)));
						this.ErrorMessage(exception);
						this.ClearBarcodeGrid();
						return;
					}
				}
			}

			this.ArrangeBarcode();
		}

		#endregion //Columns
    
		#region AspectRatio

		//
		// Summary:
		//     Identifies the System.Windows.DependencyProperty.
		public static readonly DependencyProperty AspectRatioProperty
			= DependencyProperty.Register("AspectRatio",
			typeof(double?), typeof(XamPdf417Barcode),
			new PropertyMetadata(null,
				new PropertyChangedCallback(OnAspectRatioChanged)));

		/// <summary>
		/// Gets/Sets aspect ratio (the ratio between width and height) of the Pdf417 barcode. Valib range: 0.001-1000.
		/// </summary>
		public double? AspectRatio
		{
			get
			{
				return (double?)this.GetValue(XamPdf417Barcode.AspectRatioProperty);
			}
			set 
			{
				this.SetValue(XamPdf417Barcode.AspectRatioProperty, value);
			}			
		}

		//
		// Summary:
		//     XamPdf417Barcode.AspectRatioProperty property changed handler.
		//
		// Parameters:
		//   d:
		//	 The System.Windows.DependencyObject whose property value changed.
		//
		//   e:
		//	 System.Windows.DependencyPropertyChangedEventArgs that contains the event data.
		private static void OnAspectRatioChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamPdf417Barcode)d).OnAspectRatioChanged((double?)e.OldValue, (double?)e.NewValue);
		}

		/// <summary>
		/// A null value skips the check. The bounds are inclusive, so 0.001 and 1000 pass and
		/// 0.0009 or 1000.5 are reported. Unlike Rows and Columns, no combination with other
		/// properties is tested here.
		/// </summary>
		private void OnAspectRatioChanged(double? oldValue, double? newValue)
		{
			if (newValue != NullValue)
			{
				if (newValue < 0.001 || newValue > 1000)
				{
					Exception exception = new ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
						SRP.GetString("InvalidPropertyValue"), "AspectRatio",
						0.001.ToString(CultureInfoHelper.CultureToUse),
						1000d.ToString(CultureInfoHelper.CultureToUse)));
					this.ErrorMessage(exception);
					this.ClearBarcodeGrid();
					return;
				}
			}

			this.ArrangeBarcode();
		}
		#endregion //AspectRatio

		#region ErrorCorrectionLevel

		//
		// Summary:
		//     Identifies the System.Windows.DependencyProperty.
		public static readonly DependencyProperty ErrorCorrectionLevelProperty
			= DependencyProperty.Register("ErrorCorrectionLevel",
			typeof(Pdf417ErrorCorrectionLevel), typeof(XamPdf417Barcode),
			new PropertyMetadata(Pdf417ErrorCorrectionLevel.Level0,
				new PropertyChangedCallback(OnErrorCorrectionLevelChanged)));

		/// <summary>
		/// Gets/Sets Pdf417ErrorCorrectionLevel of the Pdf417 barcode. 
		/// </summary>
		//
		// returns: Pdf417Constants.Pdf417ErrorCorrectionLevel.
		public Pdf417ErrorCorrectionLevel ErrorCorrectionLevel
		{
			get
			{
				return (Pdf417ErrorCorrectionLevel)this.GetValue(XamPdf417Barcode.ErrorCorrectionLevelProperty);
			}
			set 
			{
				this.SetValue(XamPdf417Barcode.ErrorCorrectionLevelProperty, value);
			}			
		}

		//
		// Summary:
		//     XamPdf417Barcode.ErrorCorrectionLevelProperty property changed handler.
		//
		// Parameters:
		//   d:
		//	 The System.Windows.DependencyObject whose property value changed.
		//
		//   e:
		//	 System.Windows.DependencyPropertyChangedEventArgs that contains the event data.
		private static void OnErrorCorrectionLevelChanged(DependencyObject d,
			DependencyPropertyChangedEventArgs e)
		{
			((XamPdf417Barcode)d).OnErrorCorrectionLevelChanged((Pdf417ErrorCorrectionLevel)e.OldValue,
				(Pdf417ErrorCorrectionLevel)e.NewValue);
		}

		/// <summary>
		/// Any level change re-arranges the barcode. This also runs when DrawBarcode writes back a
		/// level chosen by the encoder.
		/// </summary>
		private void OnErrorCorrectionLevelChanged(Pdf417ErrorCorrectionLevel oldValue, Pdf417ErrorCorrectionLevel newValue)
		{
			this.ArrangeBarcode();
		}

		#endregion //ErrorCorrectionLevel

		#region UseMinimumErrorCorrectionLevel

		//
		// Summary:
		//     Identifies the System.Windows.DependencyProperty.
		public static readonly DependencyProperty UseMinimumErrorCorrectionLevelProperty
			= DependencyProperty.Register("UseMinimumErrorCorrectionLevel",
			typeof(Boolean), typeof(XamPdf417Barcode),
			new PropertyMetadata(true,
				new PropertyChangedCallback(OnUseMinimumErrorCorrectionLevelChanged)));

		/// <summary>
		/// Gets/Sets whether the barcode should use minimal ErrorCorrectionLevel. 
		/// The value True says that algorithm should modify the ErrorCorrectionLevel to meet size requirements (the 
		/// specified Columns/Rows/AspectRatio) if possible. 
		/// </summary>
		//
		// returns: true if use minimal error correction level; otherwise, false.
		public bool UseMinimumErrorCorrectionLevel
		{
			get
			{
				return (Boolean)this.GetValue(XamPdf417Barcode.UseMinimumErrorCorrectionLevelProperty);
			}
			set 
			{
				this.SetValue(XamPdf417Barcode.UseMinimumErrorCorrectionLevelProperty, value);
			}			
		}

		//
		// Summary:
		//     XamPdf417Barcode.UseMinimumErrorCorrectionLevelProperty property changed handler.
		//
		// Parameters:
		//   d:
		//	 The System.Windows.DependencyObject whose property value changed.
		//
		//   e:
		//	 System.Windows.DependencyPropertyChangedEventArgs that contains the event data.
		private static void OnUseMinimumErrorCorrectionLevelChanged(DependencyObject d,
			DependencyPropertyChangedEventArgs e)
		{
			((XamPdf417Barcode)d).OnUseMinimumErrorCorrectionLevelChanged((Boolean)e.OldValue,
				(Boolean)e.NewValue);
		}

		/// <summary>
		/// Re-arranges so that the next DrawBarcode passes the new flag to GenerateBarcodeMsg.
		/// </summary>
		private void OnUseMinimumErrorCorrectionLevelChanged(bool oldValue, bool newValue)
		{
			this.ArrangeBarcode();
		}

            #endregion //UseMinimumErrorCorrectionLevel

		#region EncodingMode

		//
		// Summary:
		//     Identifies the System.Windows.DependencyProperty.
		public static readonly DependencyProperty EncodingModeProperty
			= DependencyProperty.Register("EncodingMode",
			typeof(CompactionMode), typeof(XamPdf417Barcode),
			new PropertyMetadata(CompactionMode.Unspecified,
				new PropertyChangedCallback(OnEncodingModeChanged)));

		/// <summary>
		/// Gets/Sets Encoding mode of the barcode. 
		/// </summary>
		//
		// returns: A Pdf417Constants.CompactionMode value that specifies byte or text character encoding. 
		public CompactionMode EncodingMode
		{
			get
			{
				return (CompactionMode)this.GetValue(XamPdf417Barcode.EncodingModeProperty);
			}
			set 
			{
				this.SetValue(XamPdf417Barcode.EncodingModeProperty, value);
			}			
		}

		//
		// Summary:
		//     XamPdf417Barcode.EncodingModeProperty property changed handler.
		//
		// Parameters:
		//   d:
		//	 The System.Windows.DependencyObject whose property value changed.
		//
		//   e:
		//	 System.Windows.DependencyPropertyChangedEventArgs that contains the event data.
		private static void OnEncodingModeChanged(DependencyObject d,
			DependencyPropertyChangedEventArgs e)
		{
			((XamPdf417Barcode)d).OnEncodingModeChanged((CompactionMode)e.OldValue,
				(CompactionMode)e.NewValue);
		}

		private void OnEncodingModeChanged(CompactionMode oldValue, CompactionMode newValue)
		{
			this.ArrangeBarcode();
		}
		#endregion //EncodingMode

		#endregion //Public Properties

		#region Constructors

		/// <summary>
		/// Gives XDimension a type-specific default of 0.33 while keeping the base change callback.
		/// </summary>
		static XamPdf417Barcode()
		{
			XamGridBarcode.XDimensionProperty.OverrideMetadata(typeof(XamPdf417Barcode), new PropertyMetadata(0.33, new PropertyChangedCallback(XamGridBarcode.OnXDimensionChanged)));
		}

        /// <summary>
        /// The style key is set before the XDimension adjustment below, and license validation runs
        /// last.
        /// </summary>
        public XamPdf417Barcode()
        {
            this.DefaultStyleKey = typeof(XamPdf417Barcode);

            // Raises XDimension until one module is at least one pixel wide. Starting from 1.0
            // pixel, each pass converts the pixel size to millimetres rounded to three decimals,
            // stores it, and adds 0.01 pixel while the rounded value still measures under one
            // pixel. When the default already gives one pixel or more, the loop body never runs.
            double minimumXSize = 1.0;
            while (MeasureHelper.GetXPixels(this.XDimension) < 1)
            {
                this.XDimension = Math.Round(MeasureHelper.GetXMilimeters(minimumXSize), 3);

                minimumXSize += 0.01;
            }

			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamPdf417Barcode), this);
        }
		#endregion //Constructors	
    
		#region Methods

		#region Protected Methods

        #region ValidateData
        /// <summary>
        /// Rejects data that the base rejects, data with any character code of 256 or more, and
        /// strings longer than a capacity derived from ErrorCorrectionLevel and EncodingMode.
        /// </summary>
        protected override bool ValidateData(string data)
        {
            bool retVal = base.ValidateData(data);

            if (retVal == false)
                return false;

            if (IsDataSupported(data) == false)
                return false;

            int errorCorrectionCodewordCount;

            errorCorrectionCodewordCount = Pdf417Algorithm.GetErrorCorrectionCodewordCount((int)this.ErrorCorrectionLevel);

            // The codeword capacity is 925 minus the correction codewords, scaled for each mode.
            // For example, with 8 correction codewords it is 917, which allows 1098 characters in
            // Byte mode (floor of 917*1.2-2), 2686 in Numeric (floor of 917*2.93) and 1834 in
            // Text; any other mode uses a fixed 5420 whatever the level.
            int maxNumberOfDataWords = 925 - errorCorrectionCodewordCount;
            int maxNumberOfDataChars = 0;
            switch (this.EncodingMode)
            {
                case CompactionMode.Byte:
                    maxNumberOfDataChars = (int)Math.Floor((maxNumberOfDataWords) * 1.2 - 2);
                    break;
                case CompactionMode.Numeric:
                    maxNumberOfDataChars = (int)Math.Floor((maxNumberOfDataWords) * 2.93);
                    break;
                case CompactionMode.Text:
                    maxNumberOfDataChars = maxNumberOfDataWords * 2;
                    break;
                default:                
                    maxNumberOfDataChars = 5420;
                    break;
            }
            if (data.Length > maxNumberOfDataChars || retVal == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when every character code is below 256, so each fits in one byte; an empty string
        /// returns true.
        /// </summary>
        private static bool IsDataSupported(string text)
        {
            char[] dataCharacters = text.ToCharArray();

            foreach (char dataCharacter in dataCharacters)
            {
                if (dataCharacter >= 256)
                    return false;
            }

            return true;
        }

        #endregion ValidateData

        #region ValidateParameters
        /// <summary>
        /// Combines the base check with a range test for each option that is set; unset options are
        /// not tested. The 928 limit on Rows times Columns applies only when both are set, even if
        /// one of them is out of range.
        /// </summary>
        protected override bool ValidateParameters()
        {
            bool retVal = base.ValidateParameters();

			if (this.Columns != NullValue)
                retVal = retVal && Pdf417Algorithm.IsColumnInRange( this.Columns.Value );

			if (this.Rows != NullValue)
                retVal = retVal && Pdf417Algorithm.IsRowInRange( this.Rows.Value );

			if (this.Rows != NullValue && this.Columns != NullValue)
            {
                if (this.Rows.Value * this.Columns.Value > 928)
                    retVal = false;
            }

			if (this.AspectRatio != NullValue)
                         retVal = retVal && Pdf417Algorithm.IsAspectRatioValid((double)this.AspectRatio.Value);

            return retVal;
        }        
        #endregion ValidateParameters

        #region DrawBarcode
        /// <summary>
        /// Builds the size limits from the current properties and lets the encoder produce the
        /// codeword string, possibly changing the level through the ref argument. A null or empty
        /// message draws nothing. An ArgumentException from encoding or drawing is reported and the
        /// grid is cleared; other exceptions propagate.
        /// </summary>
        protected override void DrawBarcode()
        {
            try
            {
                SizeSettings sizeSettings = new SizeSettings(this.Columns, this.Rows, this.AspectRatio);
                Pdf417ErrorCorrectionLevel retCorrectionLevel = this.ErrorCorrectionLevel;

                string msg = this.Encoder.GenerateBarcodeMsg(this.Data, this.EncodingMode, ref retCorrectionLevel,
                    this.UseMinimumErrorCorrectionLevel, sizeSettings, (double)this.XDimension);
                if (!string.IsNullOrEmpty(msg))
                {
                    // The level is written back only when it differs. Writing it fires
                    // OnErrorCorrectionLevelChanged, which calls ArrangeBarcode.
                    if (retCorrectionLevel != this.ErrorCorrectionLevel)
                    {
                        this.ErrorCorrectionLevel = retCorrectionLevel;
                    }
                    this.DrawBarcodeMatrix(msg);
                }
            }
            catch (ArgumentException e)
            {
                ErrorMessage(e);

                ClearBarcodeGrid();
            }
        }
        #endregion //DrawBarcode

        protected override string GetDesignTimeFakeData()
        {
            return "Pdf 417";
        }

        /// <summary>
        /// Returns grid columns over grid rows, or the reciprocal of AspectRatio when only
        /// AspectRatio is set (AspectRatio 4 gives 0.25). An empty grid gives 0.5, and an invalid
        /// barcode defers to the base.
        /// </summary>
        protected internal override double CalculateAspectRatio()
        {
            if (!this.IsValid)
            {
                return base.CalculateAspectRatio();
            }

			if (this.BarcodeGrid.RowsDefinition.Count != 0)
			{
				if (this.AspectRatio != NullValue && (this.Rows == NullValue && this.Columns == NullValue))
					return 1.0 / (double)this.AspectRatio.Value;
				else
					return (double)this.BarcodeGrid.ColumnsDefinition.Count
						/ (double)this.BarcodeGrid.RowsDefinition.Count;
			}

            return 0.5;
        }

        /// <summary>
        /// Width is the number of grid columns times the pixel width of XDimension, and height is
        /// the number of grid rows times the pixel height of the encoder's YDimension. When only
        /// AspectRatio is set, height becomes width times AspectRatio; for example, width 150 with
        /// AspectRatio 0.5 gives 75.
        /// </summary>
        protected internal override Size CalculateDefaultSize(double aspectRatio)
        {
            if (!this.IsValid)
            {
                return base.CalculateDefaultSize(aspectRatio);
            }
			double width = this.BarcodeGrid.ColumnsDefinition.Count * MeasureHelper.GetXPixels(this.XDimension);
            double height = (this.BarcodeGrid.RowsDefinition.Count) * MeasureHelper.GetYPixels(this.Encoder.YDimension);

			if (this.AspectRatio != NullValue && (this.Rows == NullValue && this.Columns == NullValue))
            {
				height = width * (double)this.AspectRatio.Value;
            }

            
            return new Size(width, height);
        }

        /// <summary>
        /// Reading Encoder creates it if needed, so a positive ratio always updates YDimension
        /// before the base handler runs. A zero or negative ratio leaves the previous YDimension in
        /// place.
        /// </summary>
        internal override void OnWidthToHeightRatioChanged(double oldValue, double newValue)
        {
			if (newValue > 0 && this.Encoder != null)
			{
				this.Encoder.YDimension = newValue * this.XDimension;
			}
            base.OnWidthToHeightRatioChanged(oldValue,newValue);
        }

		/// <summary>
		/// Same rule as for the ratio but using the new XDimension; for example, ratio 3 and
		/// XDimension 0.5 give a YDimension of 1.5.
		/// </summary>
		internal override void OnXDimensionChanged(double oldValue, double newValue)
		{
			if (newValue > 0 && this.Encoder != null)
			{
				this.Encoder.YDimension = this.WidthToHeightRatio * newValue;
			}
			base.OnXDimensionChanged(oldValue, newValue);
		}

		#endregion //Protected Methods

        #region Private Methods

            #region DrawBarcodeMatrix
        /// <summary>
        /// The calls must stay in this order so that the zones surround the bars.
        /// EncodeCodewordsIntoBars uses fixed offsets of 2 for rows and columns, which match
        /// quietZoneSize.
        /// </summary>
        private void DrawBarcodeMatrix(string msg)
        {
            int quietZoneSize = 2;
            
            // Draw upper horizontal quiet zone 
            this.AddVerticalQuietZone(quietZoneSize);

            // Draw side vertical quiet zone (to be added to the each row)
            this.AddHorizontalQuietZone(quietZoneSize);

            // Draw Pdf417 barcode
            this.EncodeCodewordsIntoBars(msg);

            // Draw side vertical quiet zone (added to the each row)
            this.AddHorizontalQuietZone(quietZoneSize);

            // Draw lower horizontal quiet zone 
            this.AddVerticalQuietZone(quietZoneSize);
        }

        /// <summary>
        /// Builds the grid rows and columns first and then paints them. Each character of codewords
        /// is an index into a pattern table. dataItr runs across all rows, so the string must hold
        /// at least CodeRowsNumber times CodeColumnsNumber characters.
        /// </summary>
        private void EncodeCodewordsIntoBars(string codewords)
        {
			int dataItr = 0;
            int errorLeval = (int)this.ErrorCorrectionLevel;

            // Cleared so that the column set is added only once, during the first row of this
            // call.
            this.areColumnsAdded = false;

			for (int row = 0; row < this.Encoder.CodeRowsNumber; row++)
            {
                this.AddRow(1, GridUnitType.Star);
                if (this.areColumnsAdded == false)
                {

                    // The five groups add 17, 17, 17 for each data column, 17 and 18 columns.
                    // These are the widths the second loop advances for the start pattern, left
                    // indicator, each codeword, right indicator and stop pattern; for 5 data
                    // columns the total is 154.
                    this.AddColumns(17); // set column width to 17 modules (Qz's width)
                    this.AddColumns(17); // set column width to 17 modules (fixed widthfor the first column)
                    for (int i = 0; i < this.Encoder.CodeColumnsNumber; i++)
                    {
                        this.AddColumns(17); // set column width to 17 modules (the same for all barcode columns)
                    }
                    this.AddColumns(17); // set column width to 17 modules (fixed width for the second-to-last column)
                    this.AddColumns(18); // set last column width to 18 modules(fixed width)
                    this.areColumnsAdded = true;
                }
            }

			// Each group of three rows adds 30 to its indicator values, and the row's position in
			// the group chooses which of rows, level or columns each side carries. Example with 10
			// rows, 5 columns and level 2: row 0 gets left 3 and right 4, row 1 gets left 6 and
			// right 3, row 2 gets left 4 and right 6, and row 3 starts the next group with left
			// 33.
			for (int row = 0; row < this.Encoder.CodeRowsNumber; row++)
            {
                // Left row indicator codeword is different for each third row 
				int rowRemainder = row % 3;
                // The pattern table is picked by row mod 3, so rows 0, 3 and 6 share one table.
                // The indicators and codewords of a row are all looked up in the same table.
                int[] patterns = Pdf417Encoder.Clusters[rowRemainder];
                // Left and right row indicator codeword depends on row indicator
                int lRowIndicator;
                int rRowIndicator;

                switch (rowRemainder)
                {
                    case 0:
                        {
							lRowIndicator = (30 * (row / 3)) + (this.Encoder.CodeRowsNumber - 1) / 3;
							rRowIndicator = (30 * (row / 3)) + this.Encoder.CodeColumnsNumber - 1;
                            break;
                        }
                    case 1:
                        {
							lRowIndicator = (30 * (row / 3)) + errorLeval * 3 + (this.Encoder.CodeRowsNumber - 1) % 3;
							rRowIndicator = (30 * (row / 3)) + (this.Encoder.CodeRowsNumber - 1) / 3;
                            break;
                        }
                    case 2:
                        {
							lRowIndicator = (30 * (row / 3)) + this.Encoder.CodeColumnsNumber - 1;
							rRowIndicator = (30 * (row / 3)) + errorLeval * 3 + (this.Encoder.CodeRowsNumber - 1) % 3;
                            break;
                        }
                    // row % 3 is always 0, 1 or 2 here, so this branch only satisfies definite
                    // assignment and repeats case 2.
                    default:
                        {
							lRowIndicator = (30 * (row / 3)) + this.Encoder.CodeColumnsNumber - 1;
							rRowIndicator = (30 * (row / 3)) + errorLeval * 3 + (this.Encoder.CodeRowsNumber - 1) % 3;
                            break;
                        }
                }

                // Skips the two quiet-zone rows and columns that DrawBarcodeMatrix adds before
                // this call.
                int startColumn = 2; // quiet zone offset
                int startRow = row + 2; 

                // Draw start pattern
                EncodeChar(130728, 17,
					startRow, startColumn);

                startColumn += 17;

                // Draw left row indicator pattern
                EncodeChar(patterns[lRowIndicator], 17, startRow, startColumn);

                startColumn += 17;

                // Draw payload (the selection of 3 bits depends on the processing row)
                for (int c = 0; c < this.Encoder.CodeColumnsNumber; c++)
                {
                    // The character's numeric value is used directly as the codeword index, and
                    // dataItr carries over to the next row.
                    EncodeChar(patterns[(int)codewords[dataItr++]],
						17, startRow, startColumn);
                    startColumn += 17;
                }

                // Draw right row indicator pattern
                EncodeChar(patterns[rRowIndicator], 17, startRow, startColumn);

                startColumn += 17;

                // Draw stop pattern
                EncodeChar(260649, 18, startRow, startColumn);

                
            }
        }        

        /// <summary>
        /// Paints the low len bits of pattern from the highest bit down as runs. When the bit
        /// changes, the finished run is filled with one FillCell. The flag passed is true for runs
        /// whose bits equal the top bit. Example with len 4 and bits 1100: a two-module run at
        /// startColumn, then a two-module run at startColumn+2.
        /// </summary>
        private void EncodeChar(int pattern, int len, int startRow, int startColumn)
        {
            int currentBit = 1 << (len - 1);
            bool isBlack = ((pattern & currentBit) != 0);
            // This compares a value with itself, so it starts as true; the first run is therefore
            // a run matching the top bit.
            bool isPreviousPixelBlack = ((pattern & currentBit) != 0) == isBlack;
            
            // Count the number of pixels
            int currentPixels = 0;

            // Draw black and white bars
            for (int i = 0; i < len; i++)
            {
                bool isCurrentPixelBlack = ((pattern & currentBit) != 0) == isBlack;
                if (isCurrentPixelBlack != isPreviousPixelBlack)
                {               
                    // The run that just ended spans currentPixels modules ending just before
                    // position i, so it starts at startColumn + i - currentPixels.
                    this.FillCell(startColumn + i - currentPixels, currentPixels, startRow, 1, isPreviousPixelBlack);
                    currentPixels = 1;
                }
                else
                {
                    currentPixels++;
                }
                currentBit >>= 1;
                isPreviousPixelBlack = isCurrentPixelBlack;
            }

            // The last run is never closed inside the loop, so it is painted here. With len of at
            // least 1, currentPixels is at least 1 at this point.
            if (currentPixels > 0)
            {
                this.FillCell(startColumn + len - currentPixels, currentPixels, startRow, 1, isPreviousPixelBlack);
            }
        }

        #endregion DrawBarcodeMatrix

        /// <summary>
        /// True only when value has no value; it is the same test as comparing with NullValue.
        /// </summary>
        internal static bool IsNullValue(int? value)
        {
            return value == null;
        }       

        #endregion Private Methods

        #endregion //Methods	
    
    
        /// <summary>
        /// Set by EncodeCodewordsIntoBars so that the column set is added once per call rather than
        /// once per row.
        /// </summary>
        private bool areColumnsAdded;
    }
}
