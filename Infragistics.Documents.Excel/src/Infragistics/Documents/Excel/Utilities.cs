using System;
using System.Diagnostics;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.FormulaUtilities;
using Infragistics.Documents.Core;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.OfficeOpenXml.Excel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Media;

using DrawingColor = System.Drawing.Color;
using Infragistics.Documents;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// A collection of utilities for Excel Internal and external use
	/// </summary>
	internal static partial class Utilities
	{
		#region Methods (Public)

		#region ColorFromArgb

		/// <summary>
		/// Creates a Color structure from the specified 8-bit color values (ARGB).
		/// </summary>
		/// <param name="argb">The value of the new Color structure.</param>
		/// <returns>The Color that this method creates.</returns>
		public static Color ColorFromArgb(int argb)
		{
			// Masking into a long treats the int as unsigned, so a negative argb such as -16777216
			// (0xFF000000) still gives alpha 255.
			long alpha = argb & 0xFFFFFFFF;
			return Color.FromArgb
			(
				(byte)( ( alpha >> 24 ) & 0xFF ),
				(byte)( ( alpha >> 16 ) & 0xFF ),
				(byte)( ( alpha >> 8 ) & 0xFF ),
				(byte)( alpha & 0xFF )
			);
		}

		/// <summary>
		/// Creates a Color structure from the three 8-bit color values (red, green, blue).
		/// </summary>
		/// <param name="r">The red color value.</param>
		/// <param name="g">The green color value.</param>
		/// <param name="b">The blue color value.</param>
		/// <returns>The Color that this method creates.</returns>
		public static Color ColorFromArgb(byte r, byte g, byte b)
		{
			return Color.FromArgb(RGBMAX, r, g, b);
		}
		#endregion //ColorFromArgb

		#region ColorIsEmpty

		/// <summary>
		/// Indicates if the value is empty
		/// </summary>
		/// <param name="color">The value</param>
		/// <returns>True if empty</returns>
		public static bool ColorIsEmpty(Color color)
		{
			return color == Utilities.ColorEmpty;
		}
		/// <summary>
		/// Indicates if the value is empty
		/// </summary>
		/// <param name="color">The value</param>
		/// <returns>True if empty</returns>
		public static bool ColorIsEmpty(DrawingColor color)
		{
			return color.IsEmpty;
		}
		#endregion //ColorIsEmpty

		#region ColorIsSystem

		/// <summary>
		/// Indicates if the color was created by the SystemColors class
		/// </summary>
		/// <param name="color">The value</param>
		/// <returns>True if the color was created with SystemColors</returns>
		public static bool ColorIsSystem( Color color )
		{
			return SystemColorsInternal.IsDefined( color );
		}
		/// <summary>
		/// Indicates if the color was created by the SystemColors class
		/// </summary>
		/// <param name="color">The value</param>
		/// <returns>True if the color was created with SystemColors</returns>
		public static bool ColorIsSystem(DrawingColor color)
		{
			return color.IsSystemColor;
		}
		#endregion //ColorIsSystem

		#region ColorToArgb

		/// <summary>
		/// Converts color to an integer argb value
		/// </summary>
		/// <param name="color">The color</param>
		/// <returns>The value</returns>
		public static int ColorToArgb( Color color )
		{
			// Alpha shifted by 24 fills the sign bit, so any alpha of 128 or more gives a negative
			// int.
			return color.A << 24 | color.R << 16 | color.G << 8 | color.B;
		}
		/// <summary>
		/// Converts color to an integer argb value
		/// </summary>
		/// <param name="color">The color</param>
		/// <returns>The value</returns>
		public static int ColorToArgb(DrawingColor color)
		{
			return color.ToArgb();
		}
		#endregion //ColorToArgb

		#region ColorToHtml

		/// <summary>
		/// Converts a color into it's html representation
		/// </summary>
		/// <param name="color">The color to convert</param>
		/// <returns>An html string in the form of #000000</returns>
		public static string ColorToHtml( Color color )
		{
			return "#" + color.R.ToString( "X2", null ) + color.G.ToString( "X2", null ) + color.B.ToString( "X2", null );
		}
		#endregion //ColorToHtml

		#region Color/DrawingColor Extension Methods
		/// <summary>
		/// Converts a Drawing color to an appropriate UI color
		/// </summary>
		/// <param name="color">The color to convert</param>
		/// <returns></returns>
		public static Color ToNative( this DrawingColor color )
		{
			return Color.FromArgb( color.A, color.R, color.G, color.B );
		}
		/// <summary>
		/// Converts a UI color to an appropriate Drawing color
		/// </summary>
		/// <param name="color">The color to convert</param>
		/// <returns></returns>
		public static DrawingColor ToStorage( this Color color )
		{
			return DrawingColor.FromArgb( color.A, color.R, color.G, color.B );
		}
		#endregion //Color/DrawingColor Extension Methods

		#region CompareFillsForSortOrFilter

		/// <summary>
		/// Used when sorting/filter cells by the fill color/pattern.
		/// </summary>
		/// <param name="workbook"></param>
		/// <param name="cellFormat"></param>
		/// <param name="cf"></param>
		/// <param name="expectedFill"></param>
		/// <returns></returns>
		public static bool CompareFillsForSortOrFilter( Workbook workbook, WorksheetCellFormatData cellFormat, CellConditionalFormat cf, CellFill expectedFill )
		{
			CellFill cellFill = null;
			if ( cf != null && cf.CellFormat != null )
			{
				cellFill = cf.CellFormat.Fill;
			}

			// A fill from the conditional format wins over the cell's own resolved fill.
			if ( cellFill == null )
			{
				cellFill = cellFormat.FillResolved;
			}

			// Fills are resolved against the workbook only when one is given, so theme and other
			// indirect colours are compared as actual colours.
			if ( workbook != null )
			{
				cellFill = cellFill.ToResolvedColorFill( workbook );
				expectedFill = expectedFill.ToResolvedColorFill( workbook );
			}

			CellFillPattern cfp_cell = cellFill as CellFillPattern;
			CellFillPattern cfp_old = expectedFill as CellFillPattern;

			if ( cfp_cell != null && cfp_old != null )
			{
				// If no-fill vs. no-fill, that's obviously a match because they have the exact same settings.
				//
				if ( cfp_cell.PatternStyle == FillPatternStyle.None )
					return cfp_old.PatternStyle == FillPatternStyle.None;

				// Solid fill patterns only differ by their background color and they get translated to solid cell fills.
				//
				if ( cfp_cell.PatternStyle == FillPatternStyle.Solid )
					return cfp_old.PatternStyle == FillPatternStyle.Solid && cfp_cell.BackgroundColorInfo == cfp_old.BackgroundColorInfo;
			}

			return cellFill.Equals( expectedFill );
		}

		#endregion //CompareFillsForSortOrFilter

		#region CompareFontColorsForSortOrFilter

		/// <summary>
		/// USed when sorting/filter cells by the font color.
		/// </summary>
		/// <param name="workbook"></param>
		/// <param name="cellFormat"></param>
		/// <param name="cf"></param>
		/// <param name="expectedFontColor"></param>
		/// <returns></returns>
		public static bool CompareFontColorsForSortOrFilter( Workbook workbook, WorksheetCellFormatData cellFormat, CellConditionalFormat cf, WorkbookColorInfo expectedFontColor )
		{
			WorkbookColorInfo fontColorInfo = null;

			if ( cf != null && cf.CellFormat != null && cf.CellFormat.Font != null )
			{
				fontColorInfo = cf.CellFormat.Font.ColorInfo;
			}

			if ( fontColorInfo == null )
			{
				fontColorInfo = cellFormat.FontColorResolved;
			}

			if ( workbook != null )
			{
				fontColorInfo = fontColorInfo.ToResolved( workbook, true );
				expectedFontColor = expectedFontColor.ToResolved( workbook, true );
			}

			// fontColorInfo is dereferenced here, so when no conditional colour is found the
			// cell's resolved font colour must not be null.
			return fontColorInfo.Equals( expectedFontColor );
		}

		#endregion //CompareFontColorsForSortOrFilter

		#region CompareIconsForSortOrFilter

		/// <summary>
		/// Used when sorting/filter cells by the conditional cell icon.
		/// </summary>
		/// <param name="cf"></param>
		/// <param name="iconSet"></param>
		/// <param name="iconIndex"></param>
		/// <returns></returns>
		public static bool CompareIconsForSortOrFilter( CellConditionalFormat cf, ST_IconSetType iconSet, uint? iconIndex )
		{
			CellIconInfo cellIconInfo = cf != null ? cf.IconInfo : null;

			// We don't check for cf.IsValid because the CF might not be applicable at the time we do this filtering.
			//
			if ( !iconIndex.HasValue )
				return cellIconInfo == null || cellIconInfo.Icon == FormatConditionIcon.NoCellIcon;

			if ( cellIconInfo == null || cellIconInfo.Icon == FormatConditionIcon.NoCellIcon )
				return false;

			// Both the icon set type and the index must match; a cell with no icon never matches a
			// concrete index.
			return GetIconSetType( cellIconInfo.IconSet ) == iconSet && cellIconInfo.IconIndex == iconIndex;
		}

		#endregion //CompareIconsForSortOrFilter

		#region ComputeMD4Hash

		/// <summary>
		/// Implementation based on implementation from the old MIO so as to ensure same fonctionnality
		/// for computing the hash as described in
		/// RFC 1320 - MD4 Message Digest - http://www.ietf.org/rfc/rfc1320.txt
		/// </summary>
		/// <param name="data">The data used to compute the MD4 hash</param>
		/// <returns></returns>
		public static Guid ComputeMD4Hash( byte[] data )
		{
			#region Step 0: Pad the given data

			data = Core.Utilities.AppendDataForMD4( data );

			#endregion //Step 0: Pad the given data

			#region Step 1: Initialize MD buffer

			UInt32 A = 0x67452301;
			UInt32 B = 0xefcdab89;
			UInt32 C = 0x98badcfe;
			UInt32 D = 0x10325476;

			#endregion //Step 1: Initialize MD buffer

			#region Step 2 Process message in 16-word blocks

			UInt32[] X = new UInt32[16];
			UInt32 AA; UInt32 BB; UInt32 CC; UInt32 DD;
			// The padded data is assumed to be a multiple of 64 bytes; each pass reads one 16-word
			// block.
			for ( int i = 0; i < data.Length; i = i + 4 * 16 )
			{
				// copy block i into X
				for ( int j = 0; j < 16; j++ )
					X[j] = BitConverter.ToUInt32( data, i + j * 4 );

				// save A as AA, B as BB, C as CC, and D as DD
				AA = A; BB = B; CC = C; DD = D;

				#region Round 1
				MD4Round1Operation( ref A, B, C, D, X, 0, 3 );
				MD4Round1Operation( ref D, A, B, C, X, 1, 7 );
				MD4Round1Operation( ref C, D, A, B, X, 2, 11 );
				MD4Round1Operation( ref B, C, D, A, X, 3, 19 );
				MD4Round1Operation( ref A, B, C, D, X, 4, 3 );
				MD4Round1Operation( ref D, A, B, C, X, 5, 7 );
				MD4Round1Operation( ref C, D, A, B, X, 6, 11 );
				MD4Round1Operation( ref B, C, D, A, X, 7, 19 );
				MD4Round1Operation( ref A, B, C, D, X, 8, 3 );
				MD4Round1Operation( ref D, A, B, C, X, 9, 7 );
				MD4Round1Operation( ref C, D, A, B, X, 10, 11 );
				MD4Round1Operation( ref B, C, D, A, X, 11, 19 );
				MD4Round1Operation( ref A, B, C, D, X, 12, 3 );
				MD4Round1Operation( ref D, A, B, C, X, 13, 7 );
				MD4Round1Operation( ref C, D, A, B, X, 14, 11 );
				MD4Round1Operation( ref B, C, D, A, X, 15, 19 );
				#endregion //Round 1

				#region Round 2
				MD4Round2Operation( ref A, B, C, D, X, 0, 3 );
				MD4Round2Operation( ref D, A, B, C, X, 4, 5 );
				MD4Round2Operation( ref C, D, A, B, X, 8, 9 );
				MD4Round2Operation( ref B, C, D, A, X, 12, 13 );
				MD4Round2Operation( ref A, B, C, D, X, 1, 3 );
				MD4Round2Operation( ref D, A, B, C, X, 5, 5 );
				MD4Round2Operation( ref C, D, A, B, X, 9, 9 );
				MD4Round2Operation( ref B, C, D, A, X, 13, 13 );
				MD4Round2Operation( ref A, B, C, D, X, 2, 3 );
				MD4Round2Operation( ref D, A, B, C, X, 6, 5 );
				MD4Round2Operation( ref C, D, A, B, X, 10, 9 );
				MD4Round2Operation( ref B, C, D, A, X, 14, 13 );
				MD4Round2Operation( ref A, B, C, D, X, 3, 3 );
				MD4Round2Operation( ref D, A, B, C, X, 7, 5 );
				MD4Round2Operation( ref C, D, A, B, X, 11, 9 );
				MD4Round2Operation( ref B, C, D, A, X, 15, 13 );
				#endregion //Round 2

				#region Round 3
				MD4Round3Operation( ref A, B, C, D, X, 0, 3 );
				MD4Round3Operation( ref D, A, B, C, X, 8, 9 );
				MD4Round3Operation( ref C, D, A, B, X, 4, 11 );
				MD4Round3Operation( ref B, C, D, A, X, 12, 15 );
				MD4Round3Operation( ref A, B, C, D, X, 2, 3 );
				MD4Round3Operation( ref D, A, B, C, X, 10, 9 );
				MD4Round3Operation( ref C, D, A, B, X, 6, 11 );
				MD4Round3Operation( ref B, C, D, A, X, 14, 15 );
				MD4Round3Operation( ref A, B, C, D, X, 1, 3 );
				MD4Round3Operation( ref D, A, B, C, X, 9, 9 );
				MD4Round3Operation( ref C, D, A, B, X, 5, 11 );
				MD4Round3Operation( ref B, C, D, A, X, 13, 15 );
				MD4Round3Operation( ref A, B, C, D, X, 3, 3 );
				MD4Round3Operation( ref D, A, B, C, X, 11, 9 );
				MD4Round3Operation( ref C, D, A, B, X, 7, 11 );
				MD4Round3Operation( ref B, C, D, A, X, 15, 15 );
				#endregion //Round 3

				A = A + AA;
				B = B + BB;
				C = C + CC;
				D = D + DD;
			}

			#endregion //Step 2 Process message in 16-word blocks

			#region Step 3 Output

			byte[] rgbHashValue = new byte[16];
			System.Buffer.BlockCopy( BitConverter.GetBytes( A ), 0, rgbHashValue, 0, 4 );
			System.Buffer.BlockCopy( BitConverter.GetBytes( B ), 0, rgbHashValue, 4, 4 );
			System.Buffer.BlockCopy( BitConverter.GetBytes( C ), 0, rgbHashValue, 8, 4 );
			System.Buffer.BlockCopy( BitConverter.GetBytes( D ), 0, rgbHashValue, 12, 4 );

			#endregion //Step 3 Output

			// The four 32-bit words are written little-endian in A, B, C, D order and wrapped in a
			// Guid only as a 16-byte container.
			return new Guid( rgbHashValue );
		}

		private static void MD4Round1Operation( ref UInt32 A, UInt32 B, UInt32 C, UInt32 D, UInt32[] X, int i, int s )
		{
			A = Core.Utilities.RotateBitsLeft( A + ( ( B & C ) | ( ~B & D ) ) + X[i], s );
		}

		private static void MD4Round2Operation( ref UInt32 A, UInt32 B, UInt32 C, UInt32 D, UInt32[] X, int i, int s )
		{
			A = Core.Utilities.RotateBitsLeft( A + ( ( B & C ) | ( B & D ) | ( C & D ) ) + X[i] + 0x5A827999, s );
		}

		private static void MD4Round3Operation( ref UInt32 A, UInt32 B, UInt32 C, UInt32 D, UInt32[] X, int i, int s )
		{
			A = Core.Utilities.RotateBitsLeft( A + ( B ^ C ^ D ) + X[i] + 0x6ED9EBA1, s );
		}
		#endregion //ComputeMD4Hash

		#region ComputeMsoCrc32

		/// <summary>
		/// Computes the CRC-32 Checksum used by MSO 
		/// </summary>
		/// <param name="crcValue">The crc value</param>
		/// <param name="data">The data to recieve</param>
		/// <returns>Returns the CRC which is only 16-bits for contained in a 32-bit value</returns>
		public static uint ComputeMsoCrc32( uint crcValue, byte[] data )
		{
			InitMsoCrc32Cache();

			for ( int i = 0; i < data.Length; i++ )
			{
				var currentByte = data[ i ];
				// The top byte of the running value, XORed with the input byte, picks the table
				// entry; the value shifts left by 8 so bits pass out of the top.
				byte cachedOrSomething = (byte)( ( crcValue >> 24 ) ^ currentByte );
				crcValue <<= 8;
				crcValue ^= msoCrc32Cache[ cachedOrSomething ];
			}

			return crcValue;
		}

		private static void InitMsoCrc32Cache()
		{
			// The table is filled once and reused; it is built lazily on the first call.
			if ( null != msoCrc32Cache )
			{
				return;
			}

			msoCrc32Cache = new uint[ 256 ];

			for ( int i = 0; i < 256; i++ )
			{
				// Each table entry starts with its index in the top byte and runs 8 steps of
				// shift-and-XOR with 0xAF, the divisor used for this checksum.
				uint someUint = (uint)( i << 24 );
				for ( int j = 0; j < 8; j++ )
				{
					unchecked
					{
						if ( ( someUint & 0x80000000 ) != 0 )
						{
							someUint <<= 1;
							someUint ^= 0xAF;
						}
						else
						{
							someUint <<= 1;
						}
					}
				}
				// Only the low 16 bits of each entry are kept, so each step XORs a 16-bit value
				// into the low half of the result.
				someUint &= 0xFFFF;

				msoCrc32Cache[ i ] = someUint;
			}
		}
		#endregion //ComputeMsoCrc32

		#region ConstrainShort

		/// <summary>
		/// Returns a short value that is guaranteed to be in the range Int16.MinValue,Int16.MaxValue.
		/// </summary>
		/// <param name="value">The value which may or may not be in the range Int16.MinValue,Int16.MaxValue.</param>
		/// <returns>A short value that is guaranteed to be in the range Int16.MinValue,Int16.MaxValue.</returns>
		public static short ConstrainShort(int value)
		{
			return (short)Math.Max(Int16.MinValue, Math.Min(value, Int16.MaxValue));
		}
		#endregion //ConstrainShort

		#region ConstrainUShort

		/// <summary>
		/// Returns a ushort value that is guaranteed to be in the range 0,UInt16.MaxValue.
		/// </summary>
		/// <param name="value">The value which may or may not be in the range 0,UInt16.MaxValue.</param>
		/// <returns>A ushort value that is guaranteed to be in the range 0,UInt16.MaxValue.</returns>
		public static ushort ConstrainUShort(int value)
		{
			return (ushort)Math.Max(0, Math.Min(value, UInt16.MaxValue));
		}
		#endregion //ConstrainUShort

		#region ConvertHLSToRGB

		/// <summary>
		/// Converts from Hue/Saturation/Luminescence to Color.
		/// </summary>
		/// <param name="h">The hue which is a value in the range 0 &lt;= 239</param>
		/// <param name="l">The luminescence which is a value in the range 0 &lt;= 240</param>
		/// <param name="s">The saturation which is a value in the range 0 &lt;= 240</param>
		/// <returns>A Color object representing the HLS to RGB conversion</returns>
		public static Color ConvertHLSToRGB(int h, int l, int s)
		{
			int b;
			int g;
			int r;

			if (s == 0)
			{
				// With no saturation the colour is a grey whose level scales luminance from the
				// HLS range to 0-255.
				int intTest = l * RGBMAX / HLSMAX;
				r = intTest;
				g = intTest;
				b = intTest;
			}
			else
			{
				int magic2;

				// The +120 terms round the integer division to the nearest value instead of
				// truncating.
				if (l <= 120)
					magic2 = (l * (HLSMAX + s) + 120) / HLSMAX;
				else
					magic2 = l + s - (l * s + 120) / HLSMAX;

				int magic1 = 2 * l - magic2;
				// Red and blue use the hue moved by +80 and -80, a third of the hue circle either
				// way from green.
				r = (HueToRGB(magic1, magic2, h + 80) * RGBMAX + 120) / HLSMAX;
				g = (HueToRGB(magic1, magic2, h) * RGBMAX + 120) / HLSMAX;
				b = (HueToRGB(magic1, magic2, h - 80) * RGBMAX + 120) / HLSMAX;
			}
			// Components are cast to byte without clamping, so inputs outside the documented
			// ranges can wrap.
			return Color.FromArgb(RGBMAX, (byte)r, (byte)g, (byte)b);
		}
		#endregion //ConvertHLSToRGB

		#region ConvertRGBToHLS

		/// <summary>
		/// Converts from a Color value to individual hue, saturation and luminescence components.
		/// </summary>
		/// <param name="rgb">A color object representing the Red, Blue, and Green components to convert.</param>
		/// <param name="h">The hue which is a value in the range 0 &lt;= 239</param>
		/// <param name="l">The luminescence which is a value in the range 0 &lt;= 240</param>
		/// <param name="s">The saturation which is a value in the range 0 &lt;= 240</param>
		public static void ConvertRGBToHLS(Color rgb, out int h, out int l, out int s)
		{
			var maxColor = Math.Max(Math.Max(rgb.R, rgb.G), rgb.B);
			var minColor = Math.Min(Math.Min(rgb.R, rgb.G), rgb.B);

			// luminance
			l = ((maxColor + minColor) * HLSMAX + RGBMAX) / (2 * RGBMAX);

			// Equal max and min mean a grey; saturation is 0 and hue is set to UNDEFINED, which
			// also avoids dividing by zero below.
			if (maxColor == minColor)
			{
				// achromatic case
				// saturation
				s = 0;

				// hue
				h = UNDEFINED;
			}
			else
			{
				// chromatic case
				// saturation
				if (l <= 120)
				{
					s = ((maxColor - minColor) * HLSMAX + ((maxColor + minColor) / 2)) / (maxColor + minColor);
				}
				else
				{
					s = ((maxColor - minColor) * HLSMAX + ((2 * RGBMAX - maxColor - minColor) / 2)) / (2 * RGBMAX - maxColor - minColor);
				}

				// hue
				int redDelta = (((maxColor - rgb.R) * (HLSMAX / 6)) + ((maxColor - minColor) / 2)) / (maxColor - minColor);
				int greenDelta = (((maxColor - rgb.G) * (HLSMAX / 6)) + ((maxColor - minColor) / 2)) / (maxColor - minColor);
				int blueDelta = (((maxColor - rgb.B) * (HLSMAX / 6)) + ((maxColor - minColor) / 2)) / (maxColor - minColor);

				if (rgb.R == maxColor)
				{
					h = blueDelta - greenDelta;
				}
				else if (rgb.G == maxColor)
				{
					h = (HLSMAX / 3) + redDelta - blueDelta;
				}
				else
				{
					//RGB.B == maxColor
					h = ((2 * HLSMAX) / 3) + greenDelta - redDelta;
				}

				// The hue is wrapped back into range after the sector offsets above.
				if (h < 0)
				{
					h += HLSMAX;
				}
				if (h > HLSMAX)
				{
					h -= HLSMAX;
				}
			}
		}
		#endregion //ConvertRGBToHLS

		#region CopyCellFormatValue

		/// <summary>
		/// Copies an individual value (i.e. 
		/// </summary>
		/// <param name="sourceCellFormat">The cell format to pull a value from.</param>
		/// <param name="targetCellFormat">The cell format to pull a value from.</param>
		/// <param name="value">The value to copy.</param>
		/// <param name="callBeforeAndAfterSet">A value indicating if Before/After Set should be called.</param>
		/// <param name="options"></param>
		public static void CopyCellFormatValue(
			WorksheetCellFormatProxy sourceCellFormat,
			WorksheetCellFormatProxy targetCellFormat,
			CellFormatValue value,
			bool callBeforeAndAfterSet = true,
			CellFormatValueChangedOptions options = CellFormatValueChangedOptions.DefaultBehavior )
		{
			targetCellFormat.SetValue(value,
				sourceCellFormat.GetValue(value),
				callBeforeAndAfterSet,
				options);
		}
		/// <summary>
		/// Copies an individual value (i.e. 
		/// </summary>
		/// <param name="sourceCellFormat">The values to take.</param>
		/// <param name="targetCellFormat">The format to change.</param>
		/// <param name="value">The value to copy.</param>
		public static void CopyCellFormatValue(WorksheetCellFormatData sourceCellFormat, WorksheetCellFormatData targetCellFormat, CellFormatValue value)
		{
			targetCellFormat.SetValue(value,
				sourceCellFormat.GetValue(value));
		}
		/// <summary>
		/// Copies an individual value (i.e. 
		/// </summary>
		/// <param name="sourceCellFormat">The values to take.</param>
		/// <param name="targetCellFormat">The format to change.</param>
		/// <param name="value">The value to copy.</param>
		public static void CopyCellFormatValue(WorksheetCellFormatData sourceCellFormat, WorksheetCellFormatProxy targetCellFormat, CellFormatValue value)
		{
			targetCellFormat.SetValue(value,
				sourceCellFormat.GetValue(value));
		}
		#endregion //CopyCellFormatValue

		#region CopyCellFormatValues

		/// <summary>
		/// Copies a value (or values) between two different cell formats
		/// </summary>
		/// <param name="sourceFormat">Cell format to copy from</param>
		/// <param name="targetFormat">Cell format to copy to</param>
		/// <param name="values">Values to be copied</param>
		/// <param name="onlyCopyNonDefaultValues">If true, any default value will not be copied;
		/// if false, all default and non-default values will be copied</param>
		/// <param name="callBeforeAndAfterSet">Indicates if the SetValue should be called or bypassed
		/// when copied the values.</param>
		/// <param name="options">Options for copying</param>
		/// <param name="keepSourceFormatting">If <paramref name="onlyCopyNonDefaultValues"/> is set to <tt>true</tt> 
		/// then this parameter specifies whether the target format should contain the same theme color settings
		/// as the current value in the source format (resolved if necessary). Otherwise, all other color settings
		/// as well as the fill pattern will makep the same exact eay as the original values in the source format.</param>
		public static void CopyCellFormatValues(
			WorksheetCellFormatProxy sourceFormat,
			WorksheetCellFormatProxy targetFormat,
			CellFormatValue values,
			bool onlyCopyNonDefaultValues = false,
			bool callBeforeAndAfterSet = true,
			CellFormatValueChangedOptions options = CellFormatValueChangedOptions.DefaultBehavior,
			bool keepSourceFormatting = false )
		{
			if (onlyCopyNonDefaultValues == true)
			{
				CellFormatValue mask = default(CellFormatValue);

				// Each CellFormatValue flag is one bit, so shifting left walks every flag from
				// Alignment until the _EndValue sentinel; a flag added after _EndValue would never
				// be visited.
				for (var value = CellFormatValue.Alignment; value != CellFormatValue._EndValue; value = (CellFormatValue)((int)value << 1))
				{
					// FormatOptions is always left out of the mask when only non-default values
					// are copied.
					if ((values & value) != 0 && value != CellFormatValue.FormatOptions &&
						!sourceFormat.IsValueDefault(value) )
						mask |= value;
				}

				values = mask;
			}

			if ( ( values & CellFormatValue.Style ) != 0 )
			{
				// The style has to be set before the other values because setting a style clears
				// local formatting; setting it last would wipe what the loop copied.
				WorkbookStyle style = sourceFormat.Style;

				// If we have a style and the styles don't belong to the same workbook, we need to bring that style over here.
				//
				if ( style != null && 
					targetFormat.Worksheet != null && style.Workbook != targetFormat.Worksheet.Workbook )
				{
					Workbook targetWorkbook = targetFormat.Worksheet.Workbook;
					// A style from another workbook is matched by name in the target; when no
					// style of that name exists, a user-defined copy is added so the target never
					// refers to a style owned by a different workbook.
					WorkbookStyle existingTargetStyle = targetWorkbook.Styles[ style.Name ];

					if ( existingTargetStyle == null )
						existingTargetStyle = targetWorkbook.Styles.AddUserDefinedStyle( style.StyleFormat, style.Name );

					style = existingTargetStyle;
				}

				// First, copy just the style so that any shared formatting will get copied no matter what because copying
				// a style will clear any local formatting.
				//
				targetFormat.SetValue( CellFormatValue.Style, style, callBeforeAndAfterSet, options );

				// Now we don't need to set the style on th etarget format again - we can clear that from the mask
				// so it doesn't get reset when we iterate though all of the other values
				values &= ~CellFormatValue.Style;
			}

			for (var value = CellFormatValue.Alignment; value != CellFormatValue._EndValue; value = (CellFormatValue)((int)value << 1))
			{
				if ( ( values & value ) == 0 )
					continue;

				// If we aren't maintaining the source formatting or the value we're examining isn't a theme color-related
				// value, just copy it over.
				if ( ( keepSourceFormatting == false ) || ( ( value & CellFormatValue.ThemeColorProperties ) == 0 ) )
				{
					CopyCellFormatValue( sourceFormat, targetFormat, value, callBeforeAndAfterSet, options );
				}
				else
				{
					object valueToCopy = sourceFormat.GetValue( value );

					// If there is a source value, resolve it and then set that in the target format. Otherwise, 
					// we just want to clear the value and get the default behavior when this value is applied.
					// If the source value has a theme color, it will be resolved when it is set in the target format.
					//
					if ( valueToCopy != null )
					{
						// Without a worksheet the workbook is null and the value is resolved with
						// no workbook.
						Workbook workbook = sourceFormat.Worksheet != null ? sourceFormat.Worksheet.Workbook : null;

						if ( value == CellFormatValue.Fill )
							valueToCopy = ToResolved( (CellFill)valueToCopy, workbook );
						else
							valueToCopy = ToResolved( (WorkbookColorInfo)valueToCopy, workbook );
					}

					targetFormat.SetValue( value, valueToCopy, callBeforeAndAfterSet, options );
				}
			}
		}
		#endregion //CopyCellFormatValues

		#region CreateArgumentException

		/// <summary>
		/// Creates an ArgumentException.
		/// </summary>
		/// <param name="message">The String object that contains a message indicating why the argument is not valid.</param>
		/// <param name="paramName">The name of the argument that is causing this exception to be thrown.</param>
		/// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
		/// <returns>A new ArgumentException which can be thrown after specifying custom information.</returns>
		public static ArgumentException CreateArgumentException(string message, string paramName, Exception innerException)
		{
			return new ArgumentException( message, paramName, innerException );
		}
		#endregion //CreateArgumentException

		#region CreateArgumentOutOfRangeException

		/// <summary>
		/// Creates an ArgumentOutOfRange.
		/// </summary>
		/// <param name="paramName">The name of the argument that is causing this exception to be thrown.</param>
		/// <param name="value">The value of the argument that caused the exception.</param>
		/// <param name="message">The String object that contains a message indicating why the argument is not valid.</param>
		/// <returns>A new ArgumentOutOfRangeException which can be thrown after specifying custom information.</returns>
		public static ArgumentOutOfRangeException CreateArgumentOutOfRangeException(string paramName, object value, string message)
		{
			return new ArgumentOutOfRangeException( paramName, value, message );
		}
		#endregion //CreateArgumentOutOfRangeException

		#region CreatePoint

		/// <summary>
		/// Initializes a new instance of the Point structure using coordinates specified by integer values.
		/// </summary>
		/// <param name="x">The horizontal position of the point.</param>
		/// <param name="y">The vertical position of the point.</param>
		/// <returns></returns>
		public static Point CreatePoint(int x, int y)
		{
			return new Point( (double)x, (double)y );
		}

		/// <summary>
		/// Initializes a new instance of the Point structure using coordinates specified by float values.
		/// </summary>
		/// <param name="x">The horizontal position of the point.</param>
		/// <param name="y">The vertical position of the point.</param>
		public static Point CreatePointF(float x, float y)
		{
			return new Point( (double)x, (double)y );
		}
		#endregion //CreatePoint

		#region CreateRectangleHashSet

		/// <summary>
		/// Creates a <see cref="HashSet&lt;Rect&gt;"/> instance.
		/// </summary>
		/// <returns></returns>
		public static HashSet<Rect> CreateRectangleHashSet()
		{
			return new HashSet<Rect>();
		}
		#endregion //CreateRectangleHashSet

		#region CreateReferenceString/2

		/// <summary>
		/// Creates a string reference to another worksheet within a workbook
		/// </summary>
		/// <param name="workbookFilePath"></param>
		/// <param name="worksheetName"></param>
		/// <returns></returns>
		public static string CreateReferenceString(string workbookFilePath, string worksheetName)
		{
			return CreateReferenceString( workbookFilePath, worksheetName, null );
		}
		#endregion //CreateReferenceString/2

		#region CreateReferenceString/3

		/// <summary>
		/// Creates a string reference to multiple worksheets within a workbook.
		/// </summary>
		/// <param name="workbookFilePath"></param>
		/// <param name="firstWorksheetName"></param>
		/// <param name="lastWorksheetName"></param>
		/// <returns></returns>
		public static string CreateReferenceString(string workbookFilePath, string firstWorksheetName, string lastWorksheetName)
		{
			return CreateReferenceString( workbookFilePath, false, firstWorksheetName, lastWorksheetName );
		}
		#endregion //CreateReferenceString/3

		#region CreateReferenceString/4

		/// <summary>
		/// Creates a string reference to multiple worksheets within a workbook using indexed paths
		/// </summary>
		/// <param name="workbookFilePath"></param>
		/// <param name="isWorkbookFilePathIndexed"></param>
		/// <param name="firstWorksheetName"></param>
		/// <param name="lastWorksheetName"></param>
		/// <returns></returns>
		public static string CreateReferenceString( string workbookFilePath, bool isWorkbookFilePathIndexed, string firstWorksheetName, string lastWorksheetName )
		{
			// The virtual add-in workbook has that name already reserved
			if ( workbookFilePath == "<AddInFunctions>" )
				return string.Empty;

			bool needsQuoting = false;

			string worksheetRef = null;
			if ( firstWorksheetName != null )
			{
				if ( lastWorksheetName == null )
				{
					worksheetRef = firstWorksheetName;
					needsQuoting = FormulaParser.ShouldWorksheetNameBeQuoted(firstWorksheetName);
				}
				else
				{
					// A sheet range needs quotes if either end needs them, and the quotes then
					// wrap the whole "first:last" text.
					worksheetRef = string.Format( "{0}:{1}", firstWorksheetName, lastWorksheetName );
					needsQuoting = FormulaParser.ShouldWorksheetNameBeQuoted( firstWorksheetName ) || FormulaParser.ShouldWorksheetNameBeQuoted( lastWorksheetName );
				}
			}

			if ( string.IsNullOrEmpty( workbookFilePath ) )
			{
				if ( firstWorksheetName == null )
					return string.Empty;

				if ( needsQuoting )
					return string.Format( "'{0}'!", worksheetRef.Replace( "'", "''" ) );

				return string.Format( "{0}!", worksheetRef );
			}

			// With no sheet name, or when the path equals the sheet name, the result is only the
			// workbook part followed by '!'.
			if ( string.IsNullOrEmpty( firstWorksheetName ) || workbookFilePath == firstWorksheetName )
			{
				// Need to check if the workbook path needs quoting.
				if ( isWorkbookFilePathIndexed == false && FormulaParser.ShouldWorksheetNameBeQuoted( workbookFilePath ) )
					return string.Format( "'{0}'!", workbookFilePath.Replace( "'", "''" ) );

				return string.Format( "{0}!", workbookFilePath );
			}

			// If there is no separator the index is -1, giving an empty folder part and the whole
			// path as the file name; e.g. "Book1.xlsx" plus sheet "Data" gives
			// "[Book1.xlsx]Data!".
			int lastDirectorySeperatorIndex = workbookFilePath.LastIndexOfAny( new char[] { PathDirectorySeparatorChar, PathAltDirectorySeparatorChar } );
			string finalRef;

			// When the path is not indexed, we can check whether any directories or filename parts
			// had any problem characters and quote it if necessary.
			if ( isWorkbookFilePathIndexed )
			{
				finalRef = string.Format( "{0}{1}", workbookFilePath, worksheetRef );
			}
			else
			{
				string folderPath = workbookFilePath.Substring( 0, lastDirectorySeperatorIndex + 1 );
				string filename = workbookFilePath.Substring( lastDirectorySeperatorIndex + 1 );

				finalRef = string.Format( "{0}[{1}]{2}", folderPath, filename, worksheetRef );

				// Any folder part forces quoting, since the path characters could not be parsed
				// unquoted; "C:\x\B.xlsx" with "S" gives "'C:\x\[B.xlsx]S'!".
				if ( folderPath.Length > 0 || FormulaParser.ShouldWorksheetNameBeQuoted( filename ) )
					needsQuoting = true;
			}

			if ( needsQuoting )
				return string.Format( "'{0}'!", finalRef.Replace( "'", "''" ) );

			return string.Format( "{0}!", finalRef );
		}
		#endregion //CreateReferenceString/4

		#region CreateWildcardRegex

		/// <summary>
		/// Contructs a regular expression from a search string which can contain wildcards as described in the XAML documentation.
		/// </summary>
		/// <param name="searchText">The source search string.</param>
		/// <param name="hasWildcards">An out parameter indicating whether the resultant regular expression includes wildcards.</param>
		/// <returns>A System.Text.RegularExpressions.Regex object that can be used to search a text string.</returns>
		public static System.Text.RegularExpressions.Regex CreateWildcardRegex(string searchText, out bool hasWildcards)
		{
			hasWildcards = false;
			// The text is escaped first so every literal regex metacharacter is neutralised, then
			// the loop turns the escaped wildcards back into patterns; \A and \z force a
			// whole-string match.
			var r = new StringBuilder(@"\A" + Regex.Escape(searchText) + @"\z");


			for (int i = 0; i < r.Length; i++)
			{
				char c = r[i];

				// Check for start of escape sequence.
				if (c == '\\' )
				{
					// Regex.Escape always puts a character after a backslash, so reading i + 1
					// stays in range; the added \A also starts with a backslash and is passed over
					// because 'A' matches no branch.
					c = r[i + 1];

					// Check for wildcard characters.
					if (c == '*')
					{
						// The escaped '*' (two characters) becomes ".*" and the escaped '?'
						// becomes ".", and the loop carries on past the inserted text.
						r.Remove(i, 2);
						r.Insert(i, ".*");
						hasWildcards = true;
					}
					else if (c == '?')
					{
						r.Remove(i, 2);
						r.Insert(i, ".");
						hasWildcards = true;
					}

				}
				else if (c == '~')
				{
					// Found an escape character - skip it and check the next.
					// NOTE: Escape characters are "tilde" ~, question mark ?, and asterisk *.
					r.Remove(i++, 1);
					// After dropping the tilde, an escaped '*' or '?' that follows only loses its
					// backslash here and is then stepped over, so it stays a literal instead of a
					// wildcard.
					if (i < (r.Length - 1) && r[i] == '\\')
					{
						c = r[i + 1];
						if (c == '*' || c == '?')
						{
							r.Remove(i, 1);
						}
					}
				}
			}

			return new Regex(r.ToString(), RegexOptions.IgnoreCase);

		}
		#endregion //CreateWildcardRegex

		#region DebugAssert

		/// <summary>
		/// Checks for a condition; if the condition is true, nothing happens.
		/// If the condition is false, a failure message is sent to the debugger and the event is traced if tracing is enabled.
		/// </summary>
		/// <param name="condition">The conditional expression to evaluate.</param>
		/// <param name="message">The message to send debugger if the condition is false.</param>
		[Conditional( "DEBUG" )]
		public static void DebugAssert(bool condition, string message = null)
		{
		}

		/// <summary>
		/// Produces a message box displaying call stack information.
		/// </summary>
		/// <param name="message">Message to present in the call stack message.</param>
		[Conditional( "DEBUG" )]
		internal static void DebugFail( string message )
		{
		}

		/// <summary>
		/// Increases the current DebugIndentLevel by one, and indents subsequent message.
		/// </summary>
		[Conditional( "DEBUG" )]
		internal static void DebugIndent()
		{
			DebugIndentCore();
		}

		/// <summary>
		/// Helper method used for test code generation
		/// </summary>
		private static void DebugIndentCore()
		{
		}

		/// <summary>
		/// Decreases the current DebugIndentLevel by one, and causes subsequent messages to be indented less.
		/// </summary>
		[Conditional( "DEBUG" )]
		internal static void DebugUnindent()
		{
			DebugUnindentCore();
		}

		/// <summary>
		/// Helper method used for test code generation
		/// </summary>
		private static void DebugUnindentCore()
		{
		}

		/// <summary>
		/// Writes a message and a line terminator to the trace listeners in the HashSet_of_TraceListener property if a condition is true.
		/// </summary>
		[Conditional( "DEBUG" )]
		internal static void DebugWriteLineIf(bool condition, string message)
		{
		}
		#endregion //DebugAssert

		#region DecodeLongRGBA

		/// <summary>
		/// Converts an encoded color value stored in MsoDrawing in the order RGBA into a color sturcture.
		/// </summary>
		/// <param name="value">An encoded value which is backwards (red is first)</param>
		/// <returns>A color whose alpha channel is stored correctly (alpha is last)</returns>
		public static Color DecodeLongRGBA(uint value)
		{
			byte alpha = (byte)(value & 0x000000FF);
			byte blue = (byte)((value & 0x0000FF00) >> 8);
			byte green = (byte)((value & 0x00FF0000) >> 16);
			byte red = (byte)((value & 0xFF000000) >> 24);
			// The channels read from the RGBA encoding are passed in ARGB order.
			return Color.FromArgb(alpha, red, green, blue);
		}
		#endregion //DecodeLongRGBA

		#region DecodeRKValue

		/// <summary>
		/// Converts an encoded RK value used in BIFF8 to a double
		/// </summary>
		/// <param name="rkValue">The encoded RK value</param>
		/// <returns>The double equivalent</returns>
		public static double DecodeRKValue(UInt32 rkValue)
		{
			// Bit 0 flags that the decoded number must be divided by 100, and bit 1 flags a 30-bit
			// signed integer rather than the high bits of a double.
			bool shouldDivideBy100 = ( rkValue & 0x00000001 ) == 0x00000001;
			bool isInteger = ( rkValue & 0x00000002 ) == 0x00000002;

			// this field to be an unsigned integer representing the 30 most significant bits of the value
			uint value = rkValue & 0xFFFFFFFC;

			if ( isInteger )
			{
				// Casting to int before shifting keeps the sign, so the arithmetic shift gives a
				// signed 30-bit integer; e.g. 0x0000019A has bit 1 set, 0x198 >> 2 = 102, and bit
				// 0 divides it to 1.02.
				double result = ((int)value) >> 2;

				if ( shouldDivideBy100 )
				{
					result = result / 100;
				}

				return result;
			}
			else
			{
				// The 30 bits become the upper 32 bits of an IEEE double whose low 32 bits are
				// zero, so the bytes go in at offset 4 of a little-endian buffer.
				byte[] newInt = new byte[ 8 ];
				byte[] doubleInBytes = BitConverter.GetBytes( value );
				doubleInBytes.CopyTo( newInt, 4 );

				var result = BitConverter.ToDouble( newInt, 0 );

				if ( shouldDivideBy100 )
				{
					result = result / 100;
				}
				return result;
			}
		}
		#endregion //DecodeRKValue

		#region DecodeURL

		/// <summary>
		/// Retrieves the full url path for the encoded URL (used for ExcelURL records which are used by MsoDrawingHyperlinks records).
		/// </summary>
		/// <param name="currentPath">The path of the current workbook being loaded.</param>
		/// <param name="encodedPath">The encoded path to decode.</param>
		/// <returns>The full path of the item.</returns>
		public static string DecodeURL(string currentPath, string encodedPath)
		{
			// Empty is passed in for url if you click on the [Open page in Browser] button with no url given.
			if ( encodedPath.Trim().Length == 0 )
			{
				return currentPath;
			}
				
			// The first character indicates if the hyperlink is derived from a relative path.
			if ( encodedPath[0] != 0x01 )
			{
				return encodedPath;
			}

			StringBuilder output = new StringBuilder( );

			if ( currentPath != null )
			{
				output.Append( Path.GetDirectoryName( currentPath ) );
				output.Append( PathDirectorySeparatorChar );
			}

			for ( int i = 1; i < encodedPath.Length; i++ )
			{
				var valueToCheck = encodedPath[ i ];
				switch ( valueToCheck )
				{
					// a character denoting an up a folder, we skip this as the 0x3 character denotes to go up a 
					// folder and this value only exists when it says [drivename]\folder\ with a 0x01 in front of it
					case '\u0006':
					case '\u0007':
						continue;

					// relative url
					case '\u0001':
						output.Length = 0;
						// Reads the drive letter (or '@' for a network path) that follows the
						// relative marker; a marker as the last character would index past the end
						// and throw.
						char nextChar = encodedPath[ ++i ];
						// referencing a network path
						if ( nextChar == '@' )
						{
							output.Append( PathDirectorySeparatorChar );
							output.Append( PathDirectorySeparatorChar );
						}
						else
						{
							output.Append( nextChar );
							output.Append( PathVolumeSeparatorChar );
							output.Append( PathDirectorySeparatorChar );
						}
						continue;
					// absolute url
					case '\u0002':
						output.Length = 0;
						// An absolute marker restarts the output at the root of the current
						// workbook path.
						output.Append( Path.GetPathRoot( currentPath ) );
						continue;
					// url separator
					case '\u0003':
						output.Append( PathDirectorySeparatorChar );
						continue;
					// up a folder
					case '\u0004':
						// Going up a folder drops the last segment of the output built so far and
						// adds a separator again.
						string fileName = output.ToString( );
						output.Length = 0;
						output.Append( Path.GetDirectoryName( fileName ) );
						output.Append( PathDirectorySeparatorChar );
						continue;
					// text mark
					case '\u0005':
						{
							// The character after the text-mark code holds a length; it is encoded
							// to bytes and only its first byte is used as the count of characters
							// to take.
							byte[] characterCountInBytes = Workbook.InvariantCompressedTextEncoding.GetBytes( encodedPath[ ++i ].ToString() );


							output.Length = 0;
							// Replaces everything built so far with the literal text that follows
							// the count, so a text mark discards any folder prefix.
							output.Append( encodedPath.Substring( ++i, characterCountInBytes[ 0 ] ) );
							// move i to the last character in the 0 size string
							i += output.Length;
							continue;
						}
					default:
						output.Append( encodedPath[ i ] );
						continue;
				}
			}

			return output.ToString( );
		}
		#endregion //DecodeURL

		#region DoesOperationCompletelyContainRange

		internal static bool DoesOperationCompletelyContainRange( ICellShiftOperationOverride operationOverride, WorksheetRegionAddress regionAddress )
		{
			return DoesOperationCompletelyContainRange( operationOverride, regionAddress.FirstRowIndex, (int)regionAddress.FirstColumnIndex, regionAddress.LastRowIndex, (int)regionAddress.LastColumnIndex );
		}

		internal static bool DoesOperationCompletelyContainRange(ICellShiftOperationOverride operationOverride, int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			bool result = false;


			if ( operationOverride.ShiftsColumns )
			{
				// The range is fully covered only when the shifted span [Index, Index + Count - 1]
				// reaches both ends; an operation that shifts neither rows nor columns returns
				// false.
				result = operationOverride.Index <= firstColumn && operationOverride.Index + operationOverride.Count - 1 >= lastColumn;
			}
			else if ( operationOverride.ShiftsRows )
			{
				result = operationOverride.Index <= firstRow && operationOverride.Index + operationOverride.Count - 1 >= lastRow;
			}

			return result;
		}
		#endregion //DoesOperationCompletelyContainRange

		#region DoesOperationIntersectWithRange

		internal static bool DoesOperationIntersectWithRange( ICellShiftOperationOverride operationOverride, WorksheetRegionAddress regionAddress )
		{
			return DoesOperationIntersectWithRange( operationOverride, regionAddress.FirstRowIndex, (int)regionAddress.FirstColumnIndex, regionAddress.LastRowIndex, (int)regionAddress.LastColumnIndex );
		}

		internal static bool DoesOperationIntersectWithRange(ICellShiftOperationOverride operationOverride, int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			bool result = false;

			if ( operationOverride.ShiftsColumns )
			{
				// This is the usual interval overlap test between the shifted span and the range's
				// rows or columns.
				result = operationOverride.Index <= lastColumn && operationOverride.Index + operationOverride.Count - 1 >= firstColumn;
			}
			else if ( operationOverride.ShiftsRows )
			{
				result = operationOverride.Index <= lastRow && operationOverride.Index + operationOverride.Count - 1 >= firstRow;
			}

			return result;
		}
		#endregion //DoesOperationIntersectWithRange

		#region EMUToTwips

		/// <summary>
		/// Converts EMU value to twips
		/// </summary>
		/// <param name="emuValue">EMU value to be converted</param>
		/// <returns></returns>
		public static int EMUToTwips( int emuValue )
		{
			// Multiplying before dividing keeps precision but can overflow int for large EMU
			// values.
			emuValue = emuValue * TwipsPerPoint / EMUsPerPoint;
			return emuValue;
		}

		/// <summary>
		/// Converts EMU rectangle to twips rectangle
		/// </summary>
		/// <param name="rect">EMU rectangle to be converted</param>
		/// <returns></returns>
		public static Rect EMUToTwips( Rect rect )
		{
			return new Rect
			(
				EMUToTwips( (int)rect.Left ),
				EMUToTwips( (int)rect.Top ),
				EMUToTwips( (int)rect.Width ),
				EMUToTwips( (int)rect.Height )
			);
		}
		#endregion //EMUToTwips

		#region EMUToPoints

		/// <summary>
		/// Converts an EMU value to point values.
		/// </summary>
		/// <param name="emuValue">The EMU value to be converted.</param>
		public static double EMUToPoints( int emuValue )
		{
			if ( emuValue == 0 )
				return 0;

			return emuValue / (double)Utilities.EMUsPerPoint;
		}
		#endregion //EMUToPoints

		#region PointsToEMU

		/// <summary>
		/// Converts the given points to EMU
		/// </summary>
		/// <param name="points">The double value to be converted.</param>
		public static int PointsToEMU(double points)
		{
			if (points == 0)
				return 0;

			// The cast truncates toward zero and does not round.
			return (int)(points * (double)Utilities.EMUsPerPoint);
		}

		#endregion //PointsToEMU

		#endregion //Methods (Public)
	}
}
