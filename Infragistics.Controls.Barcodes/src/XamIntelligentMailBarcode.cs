using System;
using System.ComponentModel;
using System.Windows;

using System.Runtime.CompilerServices;
using System.Windows.Controls;

using Infragistics.Controls.Barcodes;
using Infragistics.Controls.Barcodes.Implementation;
using Infragistics.Windows.Licensing;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// A barcode control for drawing and displaying Intelligent Mail barcodes.
	/// </summary>
	[UltraLicense("XamIntelligentMailBarcode", UltraLicenseAttribute.WpfProductType.Pro)]
	[LicenseProvider(typeof(Infragistics.Windows.Licensing.UltraLicenseProvider))]
	[WFWidget("UltraIntelligentMailBarcode", IsLicensed=true)]
    public class XamIntelligentMailBarcode : XamGridBarcode
    {
		#region Private Members

		private IntelligentMailEncoder IntelligentMailEncoder { get; set; }

		#endregion

		#region Constructors

		static XamIntelligentMailBarcode()
		{
			// x - dimension for an Intelligen Mail barcode should be between 0.020 inches and 0.050 inches (0.508 - 1.27 mm).
			double xDimension = 0.635;
			XamGridBarcode.XDimensionProperty.OverrideMetadata(
				typeof(XamIntelligentMailBarcode),
				new PropertyMetadata(xDimension, new PropertyChangedCallback(XamGridBarcode.OnXDimensionChanged)));

			// The ratio is based on a bar height of 0.165 inch plus four x-dimensions.
			double heightToWidthRatio = 130 * xDimension / (xDimension * 4 + MeasureHelper.ConvertToMilimeters(0.165));
			XamGridBarcode.WidthToHeightRatioProperty.OverrideMetadata(
				typeof(XamIntelligentMailBarcode),
				new PropertyMetadata(heightToWidthRatio, new PropertyChangedCallback(XamGridBarcode.OnWidthToHeightRatioChanged)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XamIntelligentMailBarcode"/> class with default style key.
		/// </summary>
        public XamIntelligentMailBarcode()
        {
			IntelligentMailEncoder = new IntelligentMailEncoder();
			this.DefaultStyleKey = typeof(XamIntelligentMailBarcode);
			
			// The quiet zone on every side must be at least 1/8 of an inch (around 5 x-dimensions).
			// Set this to 5 x dimensions.
			LeftQuietZoneWidth = 5;
			RightQuietZoneWidth = 5;

			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamIntelligentMailBarcode), this);
		}

		#endregion

		#region Overrides and Overloads

		/// <summary>
		/// Checks if the barcode data matches the barcode type.
		/// </summary>
		protected override bool ValidateData(string data)
		{
			// Only the four Intelligent Mail lengths pass: 20 digits of tracking data alone, or
			// followed by a 5, 9 or 11 digit routing code. Null or empty data is rejected before
			// any index is read.
			if (string.IsNullOrEmpty(data) ||
				(data.Length != 20 &&
				data.Length != 25 &&
				data.Length != 29 &&
				data.Length != 31))
			{
				return false;
			}

			// The digit-only check is stored rather than returned at once, so data[1] below can be
			// read safely because the length check already guarantees at least 20 characters.
			bool areCharsValid = base.ValidateData(data) && BarcodeAlgorithm.AreCharsValid(data, "0123456789");

			// Second digit of the Intelligent Mail barcodes can only have values from "0" to "4".
			// A barcode with anything else is invalid.
			if (data[1] != '4' && data[1] != '3' && data[1] != '2' && data[1] != '1' && data[1] != '0')
			{
				return false;
			}

			return areCharsValid;
		}

		/// <summary>
		/// Constructs barcode from the data.
		/// </summary>
		protected override void DrawBarcode()
		{
			// Adding rows and columns that will ensure there would be enough space for all indicator and codeword parts of code.
			// Add vertical quiet zone and rows.
			AddVerticalQuietZone(2);
			// The middle row is the tracker band and the outer rows are the ascender and descender
			// bands; with the quiet zones, the grid rows run 0 to 6, which is why each spacer
			// below spans 7 rows.
			AddRow(54, GridUnitType.Star);
			AddRow(57, GridUnitType.Star);
			AddRow(54, GridUnitType.Star);
			AddVerticalQuietZone(2);

			// Splitting the barcode into main parts for conversion.
			string barcodeID = Data.Substring(0, 2);
			string serviceType = Data.Substring(2, 3);

			// A '9' at the start of the zip part selects the 9 digit form; any other digit selects
			// 6. The routing length is then 20 minus 5 minus that length, so it is 9 or 6 here.
			int zipCodeIndicatorLength = (Data[5] == '9') ? 9 : 6;

			// ZIP code consists of 6, 9 or 11 characters.
			string zipCode = Data.Substring(5, zipCodeIndicatorLength);

			// Routing code consists of 0, 2, 5, 8, or 11 characters.
			string routingCode = Data.Substring(5 + zipCodeIndicatorLength, 20 - (5 + zipCodeIndicatorLength));

			// Serial number consists always of 9 digits.
			string serialNumber = Data.Substring(20);

			// Convert the tracking data into binary form representation that will be used for
			// mapping to the corresponding descender-tracker-ascender characters.
			string trackingData = barcodeID + serviceType + zipCode + routingCode;
			string barcodeLetters = IntelligentMailEncoder.GetBarcodeLetters(serialNumber, trackingData);

			AddHorizontalQuietZone(LeftQuietZoneWidth);
			foreach (char barcodeLetter in barcodeLetters)
			{
				AddColumns(1);
				// Every letter is preceded by one empty column spanning all 7 rows, so bars are
				// always separated by a space.
				FillCell(BarcodeGrid.ColumnsDefinition.Count - 1, 1, 0, 7, false);

				switch (barcodeLetter)
				{
					case 'T': // 'T' letter indicates that the "Tracker" element should be drawn.
						AddColumns(1);
						FillCell(BarcodeGrid.ColumnsDefinition.Count - 1, 1, 3, 1, true);
						break;
					case 'A': // 'A' letter indicates that both the "Ascender" and "Tracker" elements should be drawn.
						AddColumns(1);
						FillCell(BarcodeGrid.ColumnsDefinition.Count - 1, 1, 2, 2, true);
						break;
					case 'D': // 'D' letter indicates that both the "Descender" and "Tracker" elements should be drawn.
						AddColumns(1);
						FillCell(BarcodeGrid.ColumnsDefinition.Count - 1, 1, 3, 2, true);
						break;
					case 'F': // 'F' letter indicates that the "Ascender", "Tracker" and "Descender" elements should be drawn.
					// Any letter other than T, A or D is drawn as a full bar spanning rows 2 to 4.
					default:
						AddColumns(1);
						FillCell(BarcodeGrid.ColumnsDefinition.Count - 1, 1, 2, 3, true);
						break;
				}
			}
			AddHorizontalQuietZone(RightQuietZoneWidth);
		}

		/// <summary>
		/// Gets a fake data that is used at design time to make it easier to figure out what control will look like.
		/// </summary>
		/// <returns></returns>
		protected override string GetDesignTimeFakeData()
		{
			// 20 digits, with a second digit of 2, passes the length and second digit checks in
			// ValidateData.
			return "12345678901234567890";
		}

		#endregion

    }
}
