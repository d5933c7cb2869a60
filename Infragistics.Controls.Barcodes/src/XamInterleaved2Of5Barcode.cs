using System.ComponentModel;
using System.Linq;
using System.Windows;

using Infragistics.Controls.Barcodes;
using Infragistics.Controls.Barcodes.Implementation;
using Infragistics.Windows.Licensing;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// A barcode control for drawing and displaying Interleaved 2 of 5 barcodes.
	/// </summary>
    [UltraLicense("XamInterleaved2Of5Barcode", UltraLicenseAttribute.WpfProductType.Pro)]
	[LicenseProvider(typeof(Infragistics.Windows.Licensing.UltraLicenseProvider))]
	[WFWidget("UltraInterleaved2Of5Barcode", IsLicensed=true)]
	public class XamInterleaved2Of5Barcode : XamGridBarcode
	{
		#region Private Members

		private Interleaved2Of5Algorithm Interleaved2Of5Algorithm { get; set; }

		#endregion

		#region Constructors

		static XamInterleaved2Of5Barcode()
		{
			// Defined according to ISO/IEC 16390-2000(E) standard.
			XamGridBarcode.XDimensionProperty.OverrideMetadata(
				typeof(XamInterleaved2Of5Barcode),
				new PropertyMetadata(0.33, new PropertyChangedCallback(XamGridBarcode.OnXDimensionChanged)));

			// "The size of the narrow bar in I-2/5 affects the amount of package area the barcode symbol will occupy".
			XamGridBarcode.WidthToHeightRatioProperty.OverrideMetadata(
				typeof(XamInterleaved2Of5Barcode),
				new PropertyMetadata(30.0, new PropertyChangedCallback(XamGridBarcode.OnWidthToHeightRatioChanged)));

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XamInterleaved2Of5Barcode"/> class with default style key.
		/// </summary>
		public XamInterleaved2Of5Barcode()
		{
			Interleaved2Of5Algorithm = new Interleaved2Of5Algorithm();
			this.DefaultStyleKey = typeof(XamInterleaved2Of5Barcode);
			LeftQuietZoneWidth = 10;
			RightQuietZoneWidth = 10;

			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamInterleaved2Of5Barcode), this);
		}

		#endregion

		#region DependencyProperties

		/// <summary>
		/// Identifies the <see cref="ShowText"/> dependency property
		/// </summary>
		public static readonly DependencyProperty ShowTextProperty = DependencyProperty.Register("ShowText", typeof(bool), typeof(XamInterleaved2Of5Barcode), new PropertyMetadata(true, new PropertyChangedCallback(OnShowTextChanged)));

		/// <summary>
		/// Gets or sets show text.
		/// </summary>
		public bool ShowText
		{
			get { return (bool)GetValue(ShowTextProperty); }
			set { SetValue(ShowTextProperty, value); }
		}

		private static void OnShowTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamBarcode)d).View.ScheduleArrange();
		}

		/// <summary>
		/// Identifies the <see cref="ShouldGenerateChecksum"/> dependency property
		/// </summary>
		public static readonly DependencyProperty ShouldGenerateChecksumProperty = DependencyProperty.Register(
		                                    "ShouldGenerateChecksum", typeof(bool), typeof(XamInterleaved2Of5Barcode), 
											new PropertyMetadata(false, new PropertyChangedCallback(OnShouldGenerateChecksumChanged)));

		/// <summary>
		/// Gets or sets whether a checksum should be generated.
		/// </summary>
		public bool ShouldGenerateChecksum
		{
			get { return (bool)GetValue(ShouldGenerateChecksumProperty); }
			set { SetValue(ShouldGenerateChecksumProperty, value); }
		}

		private static void OnShouldGenerateChecksumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamInterleaved2Of5Barcode)d).OnShouldGenerateChecksumChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		private void OnShouldGenerateChecksumChanged(bool oldValue, bool newValue)
		{
			ArrangeBarcode();
		}

		#endregion

		#region Overrides and Overloads

		/// <summary>
		/// Checks if the barcode data matches the barcode type.
		/// </summary>
		protected override bool ValidateData(string data)
		{
			return base.ValidateData(data) && BarcodeAlgorithm.AreCharsValid(data, "0123456789");
		}

		/// <summary>
		/// Constructs barcode from the data.
		/// </summary>
		protected override void DrawBarcode()
		{
			// The text row reserves the font height plus one x dimension of padding above and
			// below.
			double textHeight = this.View.GetResolvedFontHeight() + 2 * XDimension;
			AddRow(this.WidthToHeightRatio, GridUnitType.Star);
			AddRow(textHeight, GridUnitType.Auto);

			string codeText = this.Data;

			// Check the flag to see if the checksum should be generated and appended to the barcode.
			if (this.ShouldGenerateChecksum)
			{
				// The check digit is added before the even length padding, so with an odd-length
				// input plus a check digit no padding occurs, and a padding zero does not enter
				// the checksum.
				codeText += Interleaved2Of5Encoder.GenerateCheckDigit(codeText);
			}

			// I25 codes must have an even number of digits.  If the number of digits is odd,
			// prepend the string with a 0
			codeText = Interleaved2Of5Encoder.VerifyI25Code(codeText);
			// After padding, the length is even, so every pair index below has a second digit.
			int lengthCode = codeText.Length / 2;

			// Set quiet zone
			AddHorizontalQuietZone(this.LeftQuietZoneWidth);

			// Draw start pattern.
			int index = this.BarcodeGrid.ColumnsDefinition.Count;
			AddBarsColumns(Interleaved2Of5Algorithm.StartPattern);
			this.FillBars(Interleaved2Of5Algorithm.StartPattern, true, 0, 1, index);

			// Draw bars.
			for (int i = 0; i < lengthCode; i++)
			{
				// Get the index of the first column of the digit pair.
				int pairIndex = this.BarcodeGrid.ColumnsDefinition.Count;

				// Get the encodation pattern for the first and second (odd and even indices) numbers.
				int char1 = codeText[i * 2] - '0';
				int char2 = codeText[(i * 2) + 1] - '0';
				byte[] digit1Pattern = Interleaved2Of5Algorithm.I25Chars[char1];
				byte[] digit2Pattern = Interleaved2Of5Algorithm.I25Chars[char2];

				// The first digit is encoded in the bars and the second digit in the spaces between them.
				for (int j = 0; j < Interleaved2Of5Algorithm.CharLength - 2; j++)
				{
					index = this.BarcodeGrid.ColumnsDefinition.Count;

					// Only the bar of the first digit is filled; the second digit's widths are
					// added as empty columns, which form the interleaved spaces.
					AddColumns(digit1Pattern[j]);
					this.FillCell(index, digit1Pattern[j], 0, 1, true);

					AddColumns(digit2Pattern[j]);
				}

				// Text should be added in the lower row in the equal width as the corresponding bar that will be drawn.
				TextBlock = AddText(char1.ToString(CultureInfoHelper.CultureToUse), pairIndex, Interleaved2Of5Algorithm.CharLength, 1, 1);

				// Add the text of the second digit.
				AddText(char2.ToString(CultureInfoHelper.CultureToUse), pairIndex + Interleaved2Of5Algorithm.CharLength, Interleaved2Of5Algorithm.CharLength, 1, 1);
			}


			// Draw stop pattern.
			index = this.BarcodeGrid.ColumnsDefinition.Count;
			AddBarsColumns(Interleaved2Of5Algorithm.StopPattern);
			this.FillBars(Interleaved2Of5Algorithm.StopPattern, true, 0, 1, index);

			AddHorizontalQuietZone(this.RightQuietZoneWidth);
		}

		/// <summary>
		/// Gets a fake data that is used at design time to make it easier to figure out what control will look like.
		/// </summary>
		/// <returns></returns>
		protected override string GetDesignTimeFakeData()
		{
			// An even count of digits, so no padding zero is added at design time.
			return "01234567";
		}

		#endregion
	}
}
