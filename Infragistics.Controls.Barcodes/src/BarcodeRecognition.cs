/*
 * Turns a WriteableBitmap into rows of 8-bit luminance for barcode decoding, and can rebuild a
 * bitmap from those rows with single marker pixels drawn on it. The linear and 2D recognizers pass
 * the base class's Luminances to decoder services, record each decoded value and symbology, and
 * add the zones they find to BarcodeReader.Zones. GetImageInfo must run before GetConvertedImage:
 * it fills scanDataBytes and isZoomed, and it stores the bitmap in a thread-static field that the
 * rebuild reads for size, DPI, format and palette. With tryHarder the image is doubled in both
 * dimensions by bicubic interpolation, and the rebuild drops every other row and column to get
 * back to the original size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Ink;


namespace Infragistics.Controls.Barcodes
{
	internal class ImageProcessing
	{
		internal const byte White = 255;
		internal const byte Black = 0;
		/// <summary>
		/// Static and not thread-static, so these values are shared by all instances and threads.
		/// The 1-bit branch of CalculateLuminance sets them, and GetRgbRow and GetBit read them.
		/// With the defaults, a set bit maps to 255 (white).
		/// </summary>
		private static byte zeroColor = 0;
		private static byte oneColor = 255;
		/// <summary>
		/// Holds the result of the last GetImageInfo call on this instance; GetConvertedImage
		/// rebuilds from it.
		/// </summary>
		byte[][] scanDataBytes;
		bool isZoomed = false;

		/// <summary>
		/// Each thread has its own copy. On a thread that never called GetImageInfo it is null, and
		/// CreateImageFromPixelsArray then ends up returning null.
		/// </summary>
		[ThreadStatic]
		private static WriteableBitmap sourceBitmap;

		#region [GetImageInfo]

		public byte[][] GetImageInfo( WriteableBitmap bitmap, bool tryHarder )
		{
			// Set before any conversion, because the rebuild step later copies this bitmap's DPI,
			// format and palette.
			sourceBitmap = bitmap;
			// When tryHarder is set, this first result is replaced by the luminance of the
			// enlarged image below.
			byte[][] scanData = CalculateLuminance( bitmap );

			isZoomed = tryHarder;

			if ( tryHarder )
			{
				// The enlarged image has twice the rows and twice the columns, so a 100x40 bitmap
				// yields 200x80 luminance data.
				Color[][] zoomedImage = ZoomInColorImage( GetImageRgbBytes( bitmap ) );
				scanData = CalculateLuminance( zoomedImage );
				isZoomed = true;
			}
			scanDataBytes = scanData;
			return scanData;
		}

		/// <summary>
		/// Obtains luminance values from the specified bitmap.
		/// </summary>
		private byte[][] CalculateLuminance( WriteableBitmap bitmap )
		{
			// Works one row at a time. CopyPixels uses a stride of ceil(width * bytesPerPixel);
			// for example, a 10-pixel row at 1 bit per pixel gives ceil(1.25) = 2 bytes.
			byte[][] data = new byte[bitmap.PixelHeight][];
            
			for ( int y = 0; y < bitmap.PixelHeight; y++ )
			{
				data[y] = new byte[bitmap.PixelWidth];

				// Sub-byte formats give fractions: 4 bits is 0.5 and 1 bit is 0.125. A size that
				// matches no branch below, such as 2 bytes, leaves the row as PixelWidth zeros.
				double bytesPerPixel = bitmap.Format.BitsPerPixel / 8.0;
                
                int rowByteWidthPixels = (int)Math.Ceiling( bitmap.PixelWidth * bytesPerPixel );
                 
				byte[] pixelsByteArray = new byte[rowByteWidthPixels  ];
				bitmap.CopyPixels( new Int32Rect( 0, y, bitmap.PixelWidth, 1 ), pixelsByteArray, rowByteWidthPixels, 0 );

                // The bytes are read in blue, green, red order, and the fourth byte of each pixel
                // is skipped.
                if (bytesPerPixel == 4)
                {

                    for (int x = 0; x < data[y].Length; x++)
                    {
                        int blue = pixelsByteArray[4 * x ];
                        int green = pixelsByteArray[ 4 * x + 1 ];
                        int red = pixelsByteArray[ 4 * x + 2 ];

                        // Weights green twice: (R + 2G + B) / 4, as in the try-harder luminance.
                        data[y][ x ] = ( byte )( red + green + green + blue >> 2 );
                    }

                }
                else if (bytesPerPixel == 3)
                {

                    for (int x = 0; x < data[y].Length; x++)
                    {

                        int blue = pixelsByteArray[3 * x ];
                        int green = pixelsByteArray[3 * x + 1 ];
                        int red = pixelsByteArray[3 * x + 2 ];

                        data[y][ x ] = ( byte )( red + green + green + blue >> 2 );
                    }

                }
                else if ( bytesPerPixel == 1 )
                {
                    // The copied row is used as the luminance directly. Its length equals
                    // PixelWidth because the stride is exactly the width.
                    data[y] = pixelsByteArray;
                }
                else if ( bytesPerPixel == 0.5 )
				{
                    // Each byte holds two pixels, so the row can be one longer than PixelWidth: a
                    // width of 5 gives 3 bytes and 6 entries. The high-nibble values lie in the
                    // range 0-15 and are not scaled.
                    data[y] = new byte[rowByteWidthPixels * 2];

					for ( int i = 0; i < pixelsByteArray.Length; i++ )
					{
						data[ y ][ i * 2 ] = ( byte )( pixelsByteArray[ i ] >> 4 );
						data[ y ][ i * 2 + 1 ] = Byte.Parse( BarcodeAlgorithm.BaseConvert( 10,
							BarcodeAlgorithm.BaseConvert( 2, pixelsByteArray[ i ].ToString(), 10 ).PadLeft( 8, '0' ).Remove( 0, 4 ), 2 ) );
					}
				}
                else if (bytesPerPixel == 0.125)
				{
                    // Compares the summed R+G+B of the first two palette entries. For a palette of
                    // [white, black], 765 > 0, so bit 0 becomes 255 and bit 1 becomes 0. Without a
                    // palette, bit 1 is white.
                    var bitmaPalette = bitmap.Palette;
                    if (bitmaPalette != null)
                    {
                        System.Collections.Generic.IList<Color> colors = bitmaPalette.Colors;
                        Color firstColor = colors[0];
                        Color secondColor = colors[1];
                        int intesivityOfColor1 = firstColor.R + firstColor.G + firstColor.B;
                        int intesivityOfColor2 = secondColor.R + secondColor.G + secondColor.B;
                        if ( intesivityOfColor1 > intesivityOfColor2 )
                        {
                            zeroColor = 255;
                            oneColor = 0;
                        }
                        else
                        {
                            zeroColor = 0;
                            oneColor = 255;
                        }
                    }
                    else
                    {
                        zeroColor = 0;
                        oneColor = 255;
                    }

                    // Eight pixels per byte, so the row length is rounded up to a multiple of 8: a
                    // width of 10 gives 2 bytes and 16 entries.
                    data[y] = new byte[rowByteWidthPixels * 8];

                    for ( int i = 0; i < pixelsByteArray.Length; i++ )
					{
						// The high bit is the leftmost pixel, which matches the bit order
						// GetByteData uses when it packs pixels back.
						data[ y ][ i * 8 ] = ( byte )( ( pixelsByteArray[ i ] & 0x80 ) >> 7 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 1 ] = ( byte )( ( pixelsByteArray[ i ] & 0x40 ) >> 6 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 2 ] = ( byte )( ( pixelsByteArray[ i ] & 0x20 ) >> 5 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 3 ] = ( byte )( ( pixelsByteArray[ i ] & 0x10 ) >> 4 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 4 ] = ( byte )( ( pixelsByteArray[ i ] & 0x08 ) >> 3 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 5 ] = ( byte )( ( pixelsByteArray[ i ] & 0x04 ) >> 2 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 6 ] = ( byte )( ( pixelsByteArray[ i ] & 0x02 ) >> 1 ) == 1 ? oneColor : zeroColor;
						data[ y ][ i * 8 + 7 ] = ( byte )( pixelsByteArray[ i ] & 0x01 ) == 1 ? oneColor : zeroColor;
					}


				}
			}
			return data;
		}

        /// <summary>
        /// Gray pixels (R = G = B) are kept exactly. Other pixels use (R + 2G + B) / 4, so R=200,
        /// G=100, B=40 gives 440 &gt;&gt; 2 = 110. The row width is taken from the first row, so
        /// all rows are assumed to be the same length.
        /// </summary>
        private static byte[][] CalculateLuminance(Color[][] data)
        {
            byte[][] rawLuminances = new byte[data.Length][];

            for (int y = 0; y < data.Length; y++)
            {
                rawLuminances[y] = new byte[data[0].Length];
                for (int x = 0; x < data[0].Length; x++ )
                {
                    int red = data[ y ][ x ].R;
                    int green = data[ y ][ x ].G;
                    int blue = data[ y ][ x ].B;
                    if ( red == green && green == blue )
                    {
                        // Monochrome values
                        rawLuminances[ y ][ x ] = ( byte )red;
                    }
                    else
                    {
                        rawLuminances[y][x] = (byte)(red + green + green + blue >> 2);
                    }
                }
            }

            return rawLuminances;
        }

		/// <summary>
		/// A factor of 0.5 means each output pixel samples the source at half its own coordinate,
		/// which doubles the image.
		/// </summary>
		private static Color[][] ZoomInColorImage( Color[][] s )
		{
			Color[][] zoomedImage = ProcessBicubicInterpolationForRgbData( s, 0.5, 0.5 );
			return zoomedImage;
		}

		/// <summary>
		/// This is the cubic convolution kernel with a = -0.5. It is 1 at 0, 0 at 1 and beyond 2,
		/// 0.5625 at 0.5 and -0.0625 at 1.5, so the four weights for a half-pixel offset add up to
		/// 1.
		/// </summary>
		private static double BiCubicKernel( double x )
		{
			if ( x < 0 )
			{
				x = -x;
			}
			double num2 = 0.0;
			if ( x <= 1.0 )
			{
				num2 = ( ( ( 1.5 * x ) - 2.5 ) * x ) * x + 1.0;
				return num2;
			}
			if ( x < 2.0 )
			{
				num2 = ( ( ( ( -0.5 * x ) + 2.5 ) * x ) - 4.0 ) * x + 2.0;
			}
			return num2;
		}

		/// <summary>
		/// The output always has twice the rows and columns of the input; the factors only set the
		/// sampling step. Null input, or input with a single row, returns null.
		/// </summary>
		private static Color[][] ProcessBicubicInterpolationForRgbData( Color[][] data, double xFactor, double yFactor )
		{
			if ( ( data == null ) || ( data.Length <= 1 ) )
			{
				return null;
			}
			int width = data[ 0 ].Length;
			int height = data.Length;
			Color[][] blueArray = new Color[ height * 2 ][];

			int rgbWidthMax = width - 1;
			int rgbHeightMax = height - 1;
			for ( int y = 0; y < blueArray.Length; y++ )
			{
				blueArray[ y ] = new Color[ width * 2 ];
				// Truncation toward zero gives offset 0 and fraction -0.5 for y = 0. For y = 3,
				// yFloat is 1.0 and the fraction is 0, so the weights are K(1)=0, K(0)=1, K(-1)=0
				// and K(-2)=0, and source row 1 is copied unchanged.
				double yFloat = ( ( double )y * yFactor ) - 0.5;
				int yOffset = ( int )yFloat;
				double yFraction = yFloat - yOffset;

				for ( int x = 0; x < blueArray[ 0 ].Length; x++ )
				{
					double xFloat = ( ( double )x * xFactor ) - 0.5;
					int xOffset = ( int )xFloat;
					double xFraction = xFloat - xOffset;
					double red = 0.0;
					double green = 0.0;
					double blue = 0.0;
				    Color val;
					val =new Color(){ A = 0, B = 0, G=0, R= 0 };
					for ( int i = -1; i < 3; i++ )
					{
						double yBicube = BiCubicKernel( yFraction - ( double )i );
						int rgbY = yOffset + i;
						// Neighbors outside the image are clamped to the nearest edge row, so
						// border pixels are repeated.
						rgbY = rgbY < 0 ? 0 : rgbY;
						rgbY = rgbY > rgbHeightMax ? rgbHeightMax : rgbY;
						for ( int j = -1; j < 3; j++ )
						{
							// The kernel is symmetric, so j - xFraction gives the same weight as
							// xFraction - j.
							double power = yBicube * BiCubicKernel( ( ( double )j ) - xFraction );
							int rgbX = xOffset + j;
							rgbX = rgbX < 0 ? 0 : rgbX;
							rgbX = rgbX > rgbWidthMax ? rgbWidthMax : rgbX;
							val = data[ rgbY ][ rgbX ];
							red += power * val.R;
							green += power * val.G;
							blue += power * val.B;
						}
					}
					// The weighted sum can leave 0-255 because of the negative lobes, so it is
					// clamped to that range.
					blueArray[ y ][ x ].R = ( byte )Math.Max( 0.0, Math.Min( 255.0, red ) );
					blueArray[ y ][ x ].G = ( byte )Math.Max( 0.0, Math.Min( 255.0, green ) );
					blueArray[ y ][ x ].B = ( byte )Math.Max( 0.0, Math.Min( 255.0, blue ) );
					// The alpha comes from the last neighbor sampled, the clamped (i=2, j=2)
					// position, and is not interpolated.
					blueArray[ y ][ x ].A = val.A;
				}
			}
			return blueArray;
		}

		/// <summary>
		/// Loops through every row in the image to get the row pixel colors
		/// </summary>
		/// <returns></returns>
		private Color[][] GetImageRgbBytes( WriteableBitmap bitmap )
		{
			// Builds the color image that ZoomInColorImage enlarges, with one GetRgbRow call per
			// row.
			Color[][] image = new Color[ bitmap.PixelHeight ][];

			for ( int y = 0, rowLength = ( bitmap.PixelHeight ); y < rowLength; y++ )
			{
				image[ y ] = GetRgbRow( bitmap, y );
			}
			return image;
		}

		#endregion

		#region [Create Image From Pixels Array]

		/// <summary>
		/// Creates a new bitmap with the source's DPI, format and palette, writes the luminance
		/// back in that format, and then draws the marker points. Formats other than those handled
		/// below leave the bitmap blank.
		/// </summary>
		private static BitmapSource CreateImageFromPixelsArray( byte[][] data, ImageData imageData, bool isImageZoomed )
		{
			if ( data == null || data.Length == 0 )
			{
				return null;
			}


			// Zoomed data is halved, so 200x80 luminance data gives a 100x40 bitmap again.
			int width = isImageZoomed ? data[ 0 ].Length / 2 : data[ 0 ].Length;
			int heigth = isImageZoomed ? data.Length / 2 : data.Length;

			WriteableBitmap writeableBitmap = null;

			if ( sourceBitmap != null )
			{
				writeableBitmap = new WriteableBitmap( width, heigth, sourceBitmap.DpiX, sourceBitmap.DpiY, sourceBitmap.Format, sourceBitmap.Palette );
			}

			var rect = new Int32Rect( 0, 0, width, heigth );

			// The result is flattened row by row, so pixel (x, y) sits at index y * width + x.
			Array arrayOfData = GetArrayOfData( data, isImageZoomed );
            double bpp = 0;
			if ( writeableBitmap != null )
			{
				bpp = ( writeableBitmap.Format.BitsPerPixel / 8.0 );
			}

			// Example: a width of 10 at 0.125 bytes per pixel gives a stride of 2.
			int stride = ( int )Math.Ceiling( width * bpp );

			if ( bpp == 0.5 )
			{
				for ( int y = 0; y < heigth; y++ )
				{
					byte[] pixel3 = new byte[ stride ];
					for ( int x = 0; x < stride; x++ )
					{
						// Only bytes whose two pixels both lie within the row width are packed.
						if ( x * 2 + 1 < width )
						{
							
                            pixel3[ x ] = GetByteDataOf4BitPP( arrayOfData, y * width, x );
						}
					}
					writeableBitmap.WritePixels( new Int32Rect( 0, y, writeableBitmap.PixelWidth, 1 ), pixel3, stride, 0 );
				}
			}
            else if ( bpp == 0.125 )
			{
				for ( int y = 0; y < heigth; y++ )
				{
					byte[] bytes = new byte[ stride ];
					for ( int x = 0; x < stride; x++ )
					{
						// Packs eight consecutive flat entries into one byte. Entries equal to
						// oneColor become set bits.
						bytes[ x ] = GetByteData( arrayOfData, y * width, x );
					}
                    writeableBitmap.WritePixels( new Int32Rect( 0, y, writeableBitmap.PixelWidth, 1 ), bytes, stride, 0 );
				}
			}
            else if ( bpp == 1 )
            {
                // The flat luminance bytes are already one byte per pixel, with a stride equal to
                // the width.
                writeableBitmap.WritePixels(rect, arrayOfData, stride, 0);
            }
            else if ( bpp == 3 )
            {
                // Each gray value becomes equal blue, green and red bytes. For the 4-byte case, an
                // opaque alpha byte is added as well.
                Array pixels3 = ConvertGrayScaleToRgb(arrayOfData, false);
                writeableBitmap.WritePixels(rect, pixels3, stride, 0);
            }
            else if (bpp == 4)
            {
                Array pixels3 = ConvertGrayScaleToRgb(arrayOfData, true);
                writeableBitmap.WritePixels(rect, pixels3, stride, 0);
            }
            

			return DrawPatterns( writeableBitmap, imageData );
		}

		/// <summary>
		/// Writes one pixel for each point and color pair at the same index. If either list is null
		/// or their counts differ, the image is returned with no marks. Points beyond the right or
		/// bottom edge are skipped.
		/// </summary>
		private static BitmapSource DrawPatterns( WriteableBitmap image, ImageData imageData )
		{
			if ( imageData.Colors == null || imageData.Points == null || imageData.Colors.Count != imageData.Points.Count )
			{
				return image;
			}
			for ( int i = 0; i < imageData.Colors.Count; i++ )
			{
				var ourRect = new Int32Rect( imageData.Points[ i ].X, imageData.Points[ i ].Y, 1, 1 );
				Color color = imageData.Colors[ i ];
				if ( image != null )
				{
					// Integer division gives 0 for sub-byte formats, so the stride is raised to 1.
					// WritePixels then reads only as many leading bytes of the blue, green, red,
					// alpha buffer as one pixel needs; for an 8-bit image that is just the blue
					// byte.
					int bytesInPixel = image.Format.BitsPerPixel / 8;
					int newStride = Math.Max( 1, bytesInPixel );
					byte[] newColorData = { color.B, color.G, color.R, color.A };
					if ( image.PixelHeight > ourRect.Y && image.PixelWidth > ourRect.X )
					{
						image.WritePixels( ourRect, newColorData, newStride, 0 );
					}
				}
			}
			return image;
		}

		private static byte GetByteDataOf4BitPP( Array data, int arrayIndex, int bitIndex )
		{
			// Joins the four-character strings that GetHalfByte makes for two neighboring flat
			// entries, first entry first. The result is then parsed through
			// BarcodeAlgorithm.BaseConvert into one byte.
			string byteData = GetHalfByte( data, arrayIndex + bitIndex * 2 ) + GetHalfByte( data, arrayIndex + bitIndex * 2 + 1 );
			return Byte.Parse( BarcodeAlgorithm.BaseConvert( 10, byteData, 2 ) );
		}

		private static string GetHalfByte( Array data, int index )
		{
			// Left-pads the converted value to four characters with '0'.
			return BarcodeAlgorithm.BaseConvert( 2, data.GetValue( index ).ToString(), 10 ).PadLeft( 4, '0' );
		}

		private static byte GetByteData( Array data, int arrayIndex, int bitIndex )
		{
			// The leftmost pixel becomes the first character, which keeps the high-bit-first order
			// that CalculateLuminance uses.
			string byteData = GetBit( data, arrayIndex + bitIndex * 8 ) +
				 GetBit( data, arrayIndex + bitIndex * 8 + 1 ) + GetBit( data, arrayIndex + bitIndex * 8 + 2 ) +
				 GetBit( data, arrayIndex + bitIndex * 8 + 3 ) + GetBit( data, arrayIndex + bitIndex * 8 + 4 ) +
				 GetBit( data, arrayIndex + bitIndex * 8 + 5 ) + GetBit( data, arrayIndex + bitIndex * 8 + 6 ) +
				 GetBit( data, arrayIndex + bitIndex * 8 + 7 );
			return Byte.Parse( BarcodeAlgorithm.BaseConvert( 10, byteData, 2 ) );
		}

		private static string GetBit( Array data, int index )
		{
			// Both values are bytes, so Equals compares by value. The mapping chosen during the
			// most recent 1-bit luminance pass decides which entries become set bits.
			return data.GetValue( index ).Equals( oneColor ) ? "1" : "0";
		}

        private static Array ConvertGrayScaleToRgb(Array pixels, bool hasAlpha)
        {
            byte[] pixelsAsBytes = pixels as byte[];

            if (pixelsAsBytes == null)
            {
                return null;
            }

            // Allocates four bytes per pixel; the 3-byte case fills only the first three quarters.
            byte[] newPixels = new byte[pixels.Length * 4];

            int offset = 0;
            for (int i = 0; i < pixels.Length; i++)
            {
                newPixels[ offset++ ] = pixelsAsBytes[ i ];
                newPixels[ offset++ ] = pixelsAsBytes[ i ];
                newPixels[ offset++ ] = pixelsAsBytes[ i ];

                if ( hasAlpha )
                {
                    newPixels[ offset++ ] = 0xFF;
                }
            }

            return newPixels;
        }

		/// <summary>
		/// Zoomed data skips even rows and columns, keeping indexes 1, 3, 5 and so on; four zoomed
		/// rows give back rows 1 and 3. The row width is taken from the first row.
		/// </summary>
		private static Array GetArrayOfData( byte[][] scanDataBytes, bool isImageZoomed )
		{
			List<byte> listOfBytes = new List<byte>();

			for ( int i = 0; i < scanDataBytes.Length; i++ )
			{
				if ( isImageZoomed && i % 2 == 0 )
				{
					continue;
				}
				for ( int j = 0; j < scanDataBytes[ 0 ].Length; j++ )
				{
					if ( isImageZoomed && j % 2 == 0 )
					{
						continue;
					}
					listOfBytes.Add( scanDataBytes[ i ][ j ] );
				}
			}
			return listOfBytes.ToArray();
		}

		private static Color[] ConvertGrayscalePixelsBytesToColors( byte[] pixels )
		{
			Color[] imagePixels = new Color[ pixels.Length ];
			for ( int x = 0; x < pixels.Length; x++ )
			{
				// Alpha stays at the struct default of 0.
				imagePixels[ x ].R = imagePixels[ x ].G = imagePixels[ x ].B = pixels[ x ];
			}
			return imagePixels;
		}

		#endregion

		/// <summary>
		/// Loops through a row of pixels to get the pixel colors
		/// </summary>
		/// <param name="wbmap"></param>
		/// <param name="rowIndex"></param>
		/// <returns></returns>
		private Color[] GetRgbRow( WriteableBitmap wbmap, int rowIndex )
		{
			// Uses the same stride rule as CalculateLuminance. An 8-bit row becomes gray colors. A
			// 4-byte pixel keeps its alpha, while FromRgb makes 3-byte pixels opaque. A format
			// that matches no branch gives PixelWidth default colors.
			var width = wbmap.PixelWidth;
            
            double bytesPerPixel = wbmap.Format.BitsPerPixel / 8.0;
			int rowByteWidthPixels = (int)Math.Ceiling(bytesPerPixel * width);			
			byte[] pixelBytesArray = new byte[ rowByteWidthPixels];
			wbmap.CopyPixels( new Int32Rect( 0, rowIndex, wbmap.PixelWidth, 1 ), pixelBytesArray, rowByteWidthPixels, 0 );

			if ( bytesPerPixel == 1 )
			{
				return ConvertGrayscalePixelsBytesToColors(pixelBytesArray);
			}

			var pixels = new Color[width];

			var pixelLength = pixelBytesArray.Length;

			if ( pixelLength % bytesPerPixel != 0 )
			{
				return null;
			}

            if (bytesPerPixel == 4 || bytesPerPixel == 3)
            {
                // The loop steps through whole pixels, so x / bytesPerPixel is the pixel's index.
                for (int x = 0; x < pixelLength; x = x + (int)bytesPerPixel)
                {
                    int blue = pixelBytesArray[ x ];
                    int green = pixelBytesArray[ x + 1 ];
                    int red = pixelBytesArray[ x + 2 ];
                    if (bytesPerPixel == 4)
                    {
                        int alpha = pixelBytesArray[ x + 3 ];

                        pixels[ x / ( int )bytesPerPixel ] = Color.FromArgb(( byte )alpha, ( byte )red, ( byte )green, ( byte )blue); 
                    }
                    else if (bytesPerPixel == 3)
                    {
                        pixels[ x / ( int )bytesPerPixel ] = Color.FromRgb((Byte)red, (Byte)green, (Byte)blue); 
                    }
                }
            }
            else
            {
                if (bytesPerPixel == 0.5)
                {
                    
                    // As in CalculateLuminance, the row holds two gray values per byte, each in
                    // the range 0-15, so it can be one longer than the width.
                    pixels = new Color[rowByteWidthPixels * 2];

                    for (int i = 0; i < pixelBytesArray.Length; i++)
                    {
                        
                        pixels[i * 2].R = pixels[i * 2].G = pixels[i * 2].B =(byte)(pixelBytesArray[i] >> 4);
                        pixels[i * 2 + 1].R = pixels[i * 2 + 1].G = pixels[i * 2 + 1].B = (byte)Byte.Parse(BarcodeAlgorithm.BaseConvert(10,
                            BarcodeAlgorithm.BaseConvert(2, pixelBytesArray[i].ToString(), 10).PadLeft(8, '0').Remove(0, 4), 2));
                    }
                    
                }
                else if (bytesPerPixel == 0.125)
                {
                    // Rounded up to a multiple of 8 pixels, just like the luminance row.
                    pixels = new Color[ rowByteWidthPixels * 8 ];

                    for (int i = 0; i < pixelBytesArray.Length; i++)
                    {
                        // 1-bit rows map bits through the palette-based values CalculateLuminance
                        // chose.
                        pixels[i * 8].R = pixels[i * 8].G = pixels[i * 8].B = (byte)((pixelBytesArray[i] & 0x80) >> 7) == 1 ? oneColor : zeroColor;
                        pixels[i * 8+1].R = pixels[i * 8+1].G = pixels[i * 8+1].B = (byte)((pixelBytesArray[i] & 0x40) >> 6)== 1 ? oneColor : zeroColor;
                        pixels[i * 8+2].R = pixels[i * 8+2].G = pixels[i * 8+2].B = (byte)((pixelBytesArray[i] & 0x20) >> 5)== 1 ? oneColor : zeroColor;
                        pixels[i * 8+3].R = pixels[i * 8+3].G = pixels[i * 8+3].B = (byte)((pixelBytesArray[i] & 0x10) >> 4)== 1 ? oneColor : zeroColor;

                        pixels[i * 8+4].R = pixels[i * 8+4].G = pixels[i * 8+4].B = (byte)((pixelBytesArray[i] & 0x08) >> 3) == 1 ? oneColor : zeroColor;
                        pixels[i * 8+5].R = pixels[i * 8+5].G = pixels[i * 8+5].B = (byte)((pixelBytesArray[i] & 0x04) >> 2) == 1 ? oneColor : zeroColor;
                        pixels[i * 8+6].R = pixels[i * 8+6].G = pixels[i * 8+6].B = (byte)((pixelBytesArray[i] & 0x02) >> 1)== 1 ? oneColor : zeroColor;
                        pixels[i * 8+7].R = pixels[i * 8+7].G = pixels[i * 8+7].B = (byte)(pixelBytesArray[i] & 0x01)== 1 ? oneColor : zeroColor;

                    }
                }
            }
			return pixels;
		}

		public BitmapSource GetConvertedImage( ImageData imageData )
		{
			// Before any GetImageInfo call, scanDataBytes is null and the result is null.
			return CreateImageFromPixelsArray( scanDataBytes, imageData, isZoomed );
		}

		public static BitmapSource GetConvertedImageByBytes( byte[][] asyncScanData, ImageData imageData , bool isImageZoomed)
		{
			// The caller supplies both the data and the zoom flag, but the output format still
			// comes from this thread's sourceBitmap.
			if ( asyncScanData == null )
			{
				return null;
			}
			return  CreateImageFromPixelsArray( asyncScanData, imageData , isImageZoomed);
		}

		private static int GetColorNum( Color c )
		{
			// Puts alpha in the top byte, so any alpha of 128 or more gives a negative int.
			// GetColor splits the value back into the same four bytes.
			return ( c.A << 24 ) | ( c.R << 16 ) | ( c.G << 8 ) | c.B;
		}

		private static Color GetColor( int colorAsInt )
		{
			return Color.FromArgb( ( byte )( ( colorAsInt >> 24 ) & 0xFF ),
						 ( byte )( ( colorAsInt >> 16 ) & 0xFF ),
						 ( byte )( ( colorAsInt >> 8 ) & 0xFF ),
						 ( byte )( colorAsInt & 0xFF ) );
		}
	}
}
namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// Thresholds the middle rows of a zone and decodes them as a 1D symbol. For each symbol found,
	/// it traces the first and last bar edges outward from the scan line, draws the outline, and
	/// adds the enclosing zone.
	/// </summary>
	internal class LinearBarcodeRecognition : BarcodeRecognition
	{
		public LinearBarcodeRecognition( bool isZoomed )
			: base( isZoomed )
		{
		}

		/// <summary>
		/// Filled through the out parameter in FindBarcode and used by Decode as the black/white
		/// cutoff for edge tracing.
		/// </summary>
		private int currentThreshold;

		protected override bool FindBarcode( BarcodeZone zone )
		{
			var midRows = new List<PointInt>();
			byte[] pixels = BarcodeDecoder.ApplyThresholdFunctionByLuminanceThresh( zone.GetMiddleRows( Luminances, ref midRows ), out currentThreshold );

			return Decode( pixels, zone );
		}

		/// <summary>
		/// Returns false whatever is decoded; results go into ScanDataValue and ScanDataSymbology.
		/// The read limit is checked after every entry, including entries with empty data.
		/// </summary>
		internal virtual bool Decode( byte[] pixels, BarcodeZone zone )
		{
			var decoderService = new LinearBarcodeDecoderService( SymbologyTypes, MaxNumberOfSymbolsToRead, IsZoomed );
			var decodedDataList = decoderService.Decode( pixels );
			foreach ( DecodedData decodedData in decodedDataList )
			{
				if ( !string.IsNullOrEmpty( decodedData.Data ) )
				{
					ScanDataValue.Add( decodedData.Data );
					ScanDataSymbology.Add( decodedData.Symbology );
					// Only the low 8 bits of the threshold are kept, because the luminance values
					// are bytes.
					ExtractBarcodeZone( decodedData.StartIndex, decodedData.LastIndex, zone, decodedData.IsReversed, ( byte )( currentThreshold & 0xFF ) );

				}
				if ( NumberOfReadSymbols == MaxNumberOfSymbolsToRead )
				{
					break;
				}
			}
			return false;
		}

		private void ExtractBarcodeZone( int symbolStartPixelIndexes, int symbolLastPixelIndexes, BarcodeZone zone, bool isPatternReversed, byte thresh )
		{
			// Any orientation other than horizontal or vertical adds no zone.
			switch ( zone.ScanOrientation )
			{
				case SymbolOrientation.Horizontal:
					ExtractHorizontalZone( symbolStartPixelIndexes, symbolLastPixelIndexes, zone, isPatternReversed, thresh );
					break;
				case SymbolOrientation.Vertical:
					ExtractVerticalZone( symbolStartPixelIndexes, symbolLastPixelIndexes, zone, isPatternReversed, thresh );
					break;
			}
		}

		private void ExtractHorizontalZone( int symbolStartPixelIndex, int symbolLastPixelIndex, BarcodeZone zone, bool isPatternReversed, byte thresh )
		{
			// The scan line sits at the zone's vertical middle. Example: top 50 and height 40 give
			// row 70.
			int height = zone.LeftTopPoint.Y + zone.GetHeight() / 2;
			int width = zone.GetWidth();
			int yStartIndex = height;

			// The pixel indexes are offsets along the scanned row. A reversed pattern counts them
			// from the right end. With left 10, width 200, start 20 and last 150, the edges are at
			// x = 30 and 159 normally, and at 60 and 189 when reversed.
			int xStartIndex = !isPatternReversed ? zone.LeftTopPoint.X + symbolStartPixelIndex : zone.LeftTopPoint.X + (width - symbolLastPixelIndex);

			// The first edge is traced with isStart true (black pixel with white to its left); the
			// last edge uses false (white to its right).
			var start1 = FindTopPoint( xStartIndex, yStartIndex, 0, true, thresh );
			var end1 = FindBottomPoint( xStartIndex, yStartIndex, Luminances.Length, true, thresh );

			xStartIndex = !isPatternReversed ? zone.LeftTopPoint.X + symbolLastPixelIndex - 1: zone.LeftTopPoint.X + (width - symbolStartPixelIndex) - 1;

			var end2 = FindTopPoint( xStartIndex, yStartIndex, 0, false, thresh );
			var start2 = FindBottomPoint( xStartIndex, yStartIndex, Luminances.Length, false, thresh );

			// These draw the outline's top side (the two upward traces) and its bottom side (the
			// two downward traces).
			DrawZoneLine( start1, end2 );
			DrawZoneLine( end1, start2 );

			// The new zone is the bounding box of the four traced end points.
			BarcodeReader.Zones.Add( new BarcodeZone
			(
							new PointInt( Math.Min( start1.X, end1.X ),
							   Math.Min( start1.Y, end2.Y ) ),
						   new PointInt( Math.Max( end2.X, start2.X ),
						   Math.Max( end1.Y, start2.Y ) ),
							zone.ScanOrientation,
							IsZoomed ) );
		}

		private void ExtractVerticalZone( int symbolStartPixelIndex, int symbolLastPixelIndex, BarcodeZone zone, bool isPatternReversed, byte thresh )
		{
			// Mirrors the horizontal case with x and y swapped: the scan column is at the zone's
			// horizontal middle, and edges are traced left and right.
			int width = zone.LeftTopPoint.X + zone.GetWidth() / 2;
			int height = zone.GetHeight();
			int xStartIndex = width;

			int yStartIndex = !isPatternReversed ? zone.LeftTopPoint.Y + symbolStartPixelIndex : zone.LeftTopPoint.Y + (height - symbolLastPixelIndex);

			var start1 = FindLeftPoint( xStartIndex, yStartIndex, 0, true, thresh );
			var end1 = FindRightPoint( xStartIndex, yStartIndex, Luminances[ 0 ].Length, true, thresh );

			yStartIndex = !isPatternReversed ? zone.LeftTopPoint.Y + symbolLastPixelIndex - 1 : zone.LeftTopPoint.Y + (height - symbolStartPixelIndex) - 1;

			var start2 = FindLeftPoint( xStartIndex, yStartIndex, 0, false, thresh );
			var end2 = FindRightPoint( xStartIndex, yStartIndex, Luminances[ 0 ].Length, false, thresh );

			DrawZoneLine( start1, start2 );
			DrawZoneLine( end1, end2 );

			BarcodeReader.Zones.Add( new BarcodeZone
			 (
				 new PointInt( Math.Min( start1.X, start2.X ),
							 Math.Min( start1.Y, end1.Y ) ),
				new PointInt( Math.Max( end1.X, end2.X ),
							 Math.Max( start2.Y, end2.Y ) ),
						 zone.ScanOrientation,
						 IsZoomed ) );
		}

		/// <summary>
		/// Moves down one row per step, trying columns in the order x, x-1, x+1, x-2, x+2. The
		/// first black pixel whose outer neighbor is white, or that sits on the matching image
		/// border, becomes the new x and is marked green. If no candidate matches, the spot is
		/// marked magenta and the walk stops. The row returned is the failing row, not the last
		/// matched one.
		/// </summary>
		private PointInt FindBottomPoint( int xStartIndex, int yStartIndex, int endY, bool isStart, byte thresh )
		{
			bool isTabooExceed = false;
			int x = xStartIndex;
			int y = yStartIndex;
			// Keeps y within the last row: with Height 480, endY becomes 479 and the highest row
			// visited is 479.
			if ( endY == Height )
			{
				endY--;
			}
			while ( y < endY )
			{
				int[] array = new int[] { x, x - 1, x + 1, x - 2, x + 2 };
				y++;
				foreach ( var item in array )
				{
					if ( item < 0 || item >= Width )
					{
						isTabooExceed = true;
						continue;
					}
					if ( y < Height )
					{
						// The second test below repeats this one's neighbor check; it only adds a
						// black pixel in the last column when tracing an end edge.
						if ( isStart && item == 0 && IsBlack( Luminances[ y ][ item ], thresh ) || ( item + 1 < Width && IsBlack( Luminances[ y ][ item ], thresh ) && IsWhite( Luminances[ y ][ isStart ? item - 1 : item + 1 ], thresh ) ) )
						{
							x = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
						if ( !isStart && item + 1 == Width && IsBlack( Luminances[ y ][ item ], thresh ) || ( item + 1 < Width && IsBlack( Luminances[ y ][ item ], thresh ) && IsWhite( Luminances[ y ][ isStart ? item - 1 : item + 1 ], thresh ) ) )
						{
							x = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}

					}
					// Reached only when a candidate fails; the flag stays true after this loop
					// only if no candidate matched.
					isTabooExceed = true;
				}
				if ( isTabooExceed )
				{
					SetImagePixel( y, x, Colors.Magenta );
					break;
				}
			}
			return new PointInt( x, y );
		}

		/// <summary>
		/// Same search as FindBottomPoint, moving up. The loop stops before decrementing once y
		/// reaches 0, so row 0 is the lowest row visited.
		/// </summary>
		private PointInt FindTopPoint( int xStartIndex, int yStartIndex, int endY, bool isStart, byte thresh )
		{
			bool isTabooExceed = false;
			int x = xStartIndex;
			int y = yStartIndex;
			while ( y >= endY && y != 0 )
			{
				int[] array = new int[] { x, x - 1, x + 1, x - 2, x + 2 };
				y--;

				foreach ( var item in array )
				{
					if ( item < 0 || item >= Width )
					{
						isTabooExceed = true;
						continue;
					}
					if ( y < Height )
					{
						if ( isStart && item == 0 && IsBlack( Luminances[ y ][ item ], thresh ) || ( item + 1 < Width && IsBlack( Luminances[ y ][ item ], thresh ) && IsWhite( Luminances[ y ][ isStart ? item - 1 : item + 1 ], thresh ) ) )
						{
							x = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
						if ( !isStart && item + 1 == Width && IsBlack( Luminances[ y ][ item ], thresh ) || ( item + 1 < Width && IsBlack( Luminances[ y ][ item ], thresh ) && IsWhite( Luminances[ y ][ isStart ? item - 1 : item + 1 ], thresh ) ) )
						{
							x = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
					}
					isTabooExceed = true;
				}
				if ( isTabooExceed )
				{
					SetImagePixel( y, x, Colors.Magenta );
					break;
				}
			}
			return new PointInt( x, y );
		}

		/// <summary>
		/// Same search with rows and columns swapped, moving left one column per step and trying
		/// rows y, y-1, y+1, y-2, y+2. An isStart edge needs white above the black pixel; an end
		/// edge needs white below it.
		/// </summary>
		private PointInt FindLeftPoint( int xStartIndex, int yStartIndex, int endX, bool isStart, byte thresh )
		{
			bool isTabooExceed = false;
			int x = xStartIndex;
			int y = yStartIndex;
			while ( x >= endX && x != 0 )
			{
				int[] array = new int[] { y, y - 1, y + 1, y - 2, y + 2 };
				x--;

				foreach ( var item in array )
				{
					if ( item < 0 || item >= Height )
					{
						isTabooExceed = true;
						continue;
					}
					if ( x < Width )
					{
						if ( isStart && item == 0 && IsBlack( Luminances[ item ][ x ], thresh ) || ( item + 1 < Height && IsBlack( Luminances[ item ][ x ], thresh ) && IsWhite( Luminances[ isStart ? item - 1 : item + 1 ][ x ], thresh ) ) )
						{
							y = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
						if ( !isStart && item + 1 == Height && IsBlack( Luminances[ item ][ x ], thresh ) || ( item + 1 < Height && IsBlack( Luminances[ item ][ x ], thresh ) && IsWhite( Luminances[ isStart ? item - 1 : item + 1 ][ x ], thresh ) ) )
						{
							y = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
					}
					isTabooExceed = true;
				}
				if ( isTabooExceed )
				{
					SetImagePixel( y, x, Colors.Magenta );
					break;
				}
			}
			return new PointInt( x, y );
		}

		/// <summary>
		/// Moves right one column per step. endX is reduced when it equals Width, so x never goes
		/// past the last column.
		/// </summary>
		private PointInt FindRightPoint( int xStartIndex, int yStartIndex, int endX, bool isStart, byte thresh )
		{
			bool isTabooExceed = false;
			int x = xStartIndex;
			int y = yStartIndex;
			if ( endX == Width )
			{
				endX--;
			}
			while ( x < endX )
			{
				int[] array = new int[] { y, y - 1, y + 1, y - 2, y + 2 };
				x++;
				foreach ( var item in array )
				{
					if ( item < 0 || item >= Height )
					{
						isTabooExceed = true;
						continue;
					}
					if ( x < Width )
					{
						if ( isStart && item == 0 && IsBlack( Luminances[ item ][ x ], thresh ) || ( item + 1 < Height && IsBlack( Luminances[ item ][ x ], thresh ) && IsWhite( Luminances[ isStart ? item - 1 : item + 1 ][ x ], thresh ) ) )
						{
							y = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
						if ( !isStart && item + 1 == Height && IsBlack( Luminances[ item ][ x ], thresh ) || ( item + 1 < Height && IsBlack( Luminances[ item ][ x ], thresh ) && IsWhite( Luminances[ isStart ? item - 1 : item + 1 ][ x ], thresh ) ) )
						{
							y = item;
							isTabooExceed = false;
							SetImagePixel( y, x, Colors.Green );
							break;
						}
					}
					isTabooExceed = true;
				}
				if ( isTabooExceed )
				{
					SetImagePixel( y, x, Colors.Magenta );
					break;
				}
			}
			return new PointInt( x, y );
		}

		private static bool IsWhite( byte pixel, byte thresh )
		{
			// Strictly greater, so a pixel equal to the threshold is black: with a threshold of
			// 128, 128 is black and 129 is white.
			return pixel > thresh;
		}

		private static bool IsBlack( byte pixel, byte thresh )
		{
			return !IsWhite( pixel, thresh );
		}
	}
}
namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// Decodes from the whole Luminances array rather than from a slice of the zone. Each non-empty
	/// result brings its own zone, which is added to BarcodeReader.Zones and marked.
	/// </summary>
	internal class TwoDBarcodeRecognition : BarcodeRecognition
	{
		public TwoDBarcodeRecognition( bool isZoomed )
			: base( isZoomed )
		{
		}

		protected override bool FindBarcode( BarcodeZone zone )
		{
			var decoderService = new TwoDBarcodeDecoderService( SymbologyTypes, MaxNumberOfSymbolsToRead, IsZoomed );
			foreach ( DecodedData decodedData in decoderService.Decode( Luminances ) )
			{
				if ( !string.IsNullOrEmpty( decodedData.Data ) )
				{
					ScanDataValue.Add( decodedData.Data );
					ScanDataSymbology.Add( decodedData.Symbology );

					BarcodeReader.Zones.Add( decodedData.Zone );
					MarkZone( decodedData.Zone );
				}
				if ( NumberOfReadSymbols == MaxNumberOfSymbolsToRead )
				{
					break;
				}
			}
			// Returns true however many symbols were read, unlike the linear Decode, which returns
			// false.
			return true;
		}
	}
}
