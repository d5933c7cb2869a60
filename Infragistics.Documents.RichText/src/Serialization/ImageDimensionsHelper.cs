using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Linq;

namespace Infragistics.Documents.RichText.Serialization
{
    /// <summary>
    /// Sniffs an image's format from its leading bytes and reads its pixel size from the header
    /// fields that follow, without decoding pixels.
    /// </summary>
    internal static class ImageDimensionsHelper
    {
        /// <summary>
        /// Disposing the reader also closes the passed stream, so the caller cannot reuse it
        /// afterwards.
        /// </summary>
        public static Size? GetDimensions(MemoryStream imageData)
        {
            using (var binaryReader = new BinaryReader(imageData))
            {
                return GetDimensions(binaryReader);
            }
        }

        public static Size? GetDimensions( BinaryReader binaryReader)
        {
            // Format detection and size decoding share one reader, so the decoder starts right
            // after the magic bytes that were consumed.
            var pair = GetHelper(binaryReader, ImageFormatDecoders);

            if (pair != null)
                return pair.Item2(binaryReader);

            return null;
        }

        /// <summary>
        /// Reads one byte at a time and, after byte i, tries only keys exactly i+1 long, so shorter
        /// signatures win over longer ones sharing a prefix. Returns default(T) when nothing
        /// matches, the stream is shorter than a key, or a read throws.
        /// </summary>
        private static T GetHelper<T>(BinaryReader binaryReader, Dictionary<byte[], T> map)
        {
            try
            {
                // The buffer is sized to the longest signature, 8 bytes for PNG, so no more than
                // that is ever consumed while detecting.
                int maxMagicBytesLength = map.Keys.Max(x => x.Length);
                byte[] magicBytes = new byte[maxMagicBytesLength];

                for (int i = 0; i < maxMagicBytesLength; i++)
                {
                    // Compares against the total length, not the remaining bytes, so a stream not
                    // positioned at zero can still run past its end; the catch below turns that
                    // into "no match".
                    if (i < binaryReader.BaseStream.Length)
                        magicBytes[i] = binaryReader.ReadByte();
                    else
                        break;

                    // Filtering on length i+1 means each key is checked only once, at the moment
                    // its last byte has been read.
                    foreach (var kvPair in map.Where(p => p.Key.Length == i + 1))
                    {
                        if (kvPair.Key.Length - 1 > i)
                            continue;

                        if (StartsWith(magicBytes, kvPair.Key))
                            return kvPair.Value;
                    }
                }
            }
            catch (Exception)
            {
            }

            return default(T);
        }

        /// <summary>
        /// Disposing the reader closes the caller's stream.
        /// </summary>
        public static RichTextImageFormat? GetImageFormat(Stream imageData)
        {
            using (var binaryReader = new BinaryReader(imageData))
            {
                return GetImageFormat(binaryReader);
            }
        }

        public static RichTextImageFormat? GetImageFormat(BinaryReader binaryReader)
        {
            var pair = GetHelper(binaryReader, ImageFormatDecoders);

            if (pair != null)
                return pair.Item1;

            return null;
        }

        /// <summary>
        /// Keys are compared by content through GetHelper, never looked up by hash, because byte
        /// arrays use reference equality as dictionary keys. Every entry's decoder assumes the
        /// reader sits exactly past that entry's key.
        /// </summary>
        private static readonly Dictionary<byte[], Tuple<RichTextImageFormat, Func<BinaryReader, Size?>>> ImageFormatDecoders
            = new Dictionary<byte[], Tuple<RichTextImageFormat, Func<BinaryReader, Size?>>>
            {
                { new byte[]{ 66, 77 }, Tuple.Create(RichTextImageFormat.Bmp, new Func<BinaryReader, Size?>(GetBitmapDimensions)) },
                { new byte[]{ 71, 73, 70, 56, 55, 97 }, Tuple.Create(RichTextImageFormat.Gif, new Func<BinaryReader, Size?>(GetGifDimensions)) }, // “GIF87a”
                { new byte[]{ 71, 73, 70, 56, 57, 97 }, Tuple.Create(RichTextImageFormat.Gif, new Func<BinaryReader, Size?>(GetGifDimensions)) }, // “GIF89a”
                { new byte[]{ 137, 80, 78, 71, 13, 10, 26, 10 }, Tuple.Create(RichTextImageFormat.Png, new Func<BinaryReader, Size?>(GetPngDimensions)) }, //PNG format
                { new byte[]{ 255, 216 }, Tuple.Create(RichTextImageFormat.Jpeg, new Func<BinaryReader, Size?>(GetJfifDimensions)) }, //JPEG format    ffd8 (FF D8) is “Start Of Image” segment

                { new byte[]{ 1, 0, 0, 0 }, Tuple.Create(RichTextImageFormat.Emf, new Func<BinaryReader, Size?>(GetEmfDimensions)) }, 

                // TIFF (little-endian)
                { new byte[]{ 73, 73, 42, 0 }, Tuple.Create(RichTextImageFormat.Tiff, new Func<BinaryReader, Size?>(r => GetTiffDimensions(r, isLittleEndian: true))) }, 
                // TIFF (big-endian)
                { new byte[]{ 77, 77, 0, 42 }, Tuple.Create(RichTextImageFormat.Tiff, new Func<BinaryReader, Size?>(r => GetTiffDimensions(r, isLittleEndian: false))) },

                { new byte[]{ 215,205,198,154 }, Tuple.Create(RichTextImageFormat.Wmf, new Func<BinaryReader, Size?>(GetWmfDimensions)) }, // wmf with placeable header 
                { new byte[]{ 1, 0, 9, 0, 0, 1 }, Tuple.Create(RichTextImageFormat.Wmf, new Func<BinaryReader, Size?>(GetWmfNonPlaceableDimensions)) },  
                { new byte[]{ 2, 0, 9, 0, 0, 1 }, Tuple.Create(RichTextImageFormat.Wmf, new Func<BinaryReader, Size?>(GetWmfNonPlaceableDimensions)) },  
                
                { new byte[]{ 1, 0, 9, 0, 0, 3 }, Tuple.Create(RichTextImageFormat.Wmf, new Func<BinaryReader, Size?>(GetWmfNonPlaceableDimensions)) }, 
                { new byte[]{ 2, 0, 9, 0, 0, 3 }, Tuple.Create(RichTextImageFormat.Wmf, new Func<BinaryReader, Size?>(GetWmfNonPlaceableDimensions)) },  
            };

        /// <summary>
        /// After the 2-byte "BM", 16 bytes are skipped, so width and height are read at file
        /// offsets 18 and 22, little-endian.
        /// </summary>
        private static Size? GetBitmapDimensions(BinaryReader binaryReader)
        {
            // "BM" read as part of magic bytes
            // skip file size, reserved fields, pixel data offset and DIB header size
            binaryReader.ReadBytes(16);
            int width = ReadInt32(binaryReader, true);
            int height = ReadInt32(binaryReader, true);

            return new Size(width, Math.Abs(height));
        }

        /// <summary>
        /// The 8-byte signature is already consumed; skipping 8 more (chunk length and "IHDR")
        /// lands on width at offset 16 and height at 20, big-endian.
        /// </summary>
        private static Size? GetPngDimensions(BinaryReader binaryReader)
        {
            // IHDR chunk must come first so Width and Height are 17 bytes in
            binaryReader.ReadBytes(8);  //8 bytes already read from marker bytes
            int width = ReadInt32(binaryReader, false);
            int height = ReadInt32(binaryReader, false);

            return new Size(width, height);
        }

        /// <summary>
        /// Four bytes were consumed as the record type, the next four are the record size, then
        /// rclBounds is read as minX, minY, maxX, maxY.
        /// </summary>
        private static Size? GetEmfDimensions(BinaryReader binaryReader)
        {
            // from: https://msdn.microsoft.com/en-us/library/cc230275.aspx
            // Intro to header fields for ENHMETAHEADER
            
            // 4 bytes already read as part of magic bytes
            binaryReader.ReadBytes(4); //Size: 4 bytes

            int minX = ReadInt32(binaryReader, true);
            int minY = ReadInt32(binaryReader, true);
            int maxX = ReadInt32(binaryReader, true);
            int maxY = ReadInt32(binaryReader, true);

            // RclBounds fields (0x08-0x17), which specify the bounding rectangle in logical units,
            // may or may not be accurate and SHOULD NOT  be used as definitive bounds.
            ReadInt32(binaryReader, true);
            ReadInt32(binaryReader, true);
            ReadInt32(binaryReader, true);
            ReadInt32(binaryReader, true);

            // noting values but not used because RclBounds SHOULD NOT be used:
            binaryReader.ReadBytes(4); // left
            binaryReader.ReadBytes(4); // Top
            binaryReader.ReadBytes(4); // right
            binaryReader.ReadBytes(4); // bottom

            binaryReader.ReadBytes(4); //Signature: 4 bytes.  Should be " EMF"
            binaryReader.ReadBytes(4); //Version: 4 bytes.
            binaryReader.ReadBytes(4); //Bytes can be gzipped. Bytes: 4 bytes.  Size of the metafile, in bytes
            binaryReader.ReadBytes(4);  //Records: The number of records in the enhanced metafile. 

            ReadInt32(binaryReader, true);  // Handles
            ReadInt32(binaryReader, true);  //Padding
            ReadInt32(binaryReader, true);  // nDescription
            ReadInt32(binaryReader, true);  // offDescription
            
            // The size is bounds max minus min, e.g. left 10 and right 110 give a width of 100 in
            // logical units.
            return new Size(maxX - minX, maxY - minY);
        }

        /// <summary>
        /// Width and height follow the 6-byte signature as little-endian 16-bit values.
        /// </summary>
        private static Size? GetGifDimensions(BinaryReader binaryReader)
        {
            // characters “GIF87a” or “GIF89a” read as part of magic bytes
            int width = ReadInt16(binaryReader, true);
            int height = ReadInt16(binaryReader, true);

            return new Size(width, height);
        }

        /// <summary>
        /// Walks the marker segments after SOI and stops at the first start-of-frame header
        /// (0xC0-0xCF except 0xC4, 0xC8 and 0xCC); any byte other than 0xFF where a marker should
        /// start ends the walk with null.
        /// </summary>
        private static Size? GetJfifDimensions(BinaryReader binaryReader)
        {
            //From https://en.wikipedia.org/wiki/JPEG_File_Interchange_Format 

            // The starting location of marker (0xFF 0xC0) is variable as a JPG file can contain
            // optional metadata, thumbnails, and other markers.  So we start looking for the marker
            // here and skip along, otherwise we might find dimensions in a thumbnail or metadata


            while (binaryReader.ReadByte() == 255)//All markers start with 0xff so read bytes as long as they are markers
            {
                var markerByte = binaryReader.ReadByte();
                // The length is big-endian and counts its own two bytes, hence the "- 2" when
                // skipping.
                var markerBlockLength = ReadUInt16(binaryReader, false);  //number of bytes that follow in block

                if (markerByte >= 0xc0 && markerByte <= 0xcf && markerByte != 0xc4 && markerByte != 0xc8 && markerByte != 0xcc)// frame starts with 0xff followed by a start-of-frame marker byte (0xc0 for baseline, 0xc2 for progressive, etc.)
                {
                    //Read through the constant values in the header
                    binaryReader.ReadByte();                    

                    // SOF0 stores height before width, each 16-bit big-endian, after a one-byte
                    // sample precision.
                    int height = ReadInt16(binaryReader, false);
                    int width = ReadInt16(binaryReader, false);
                    return new Size(width, height);
                }
                else    //not a relevant block, skip to end of block (minus the remaining 2 bytes that contained the length of the block)
                    binaryReader.ReadBytes(markerBlockLength - 2);                
            }

            return null;
        }

        // https://www.adobe.io/open/standards/TIFF.html
        /*
            TIFF format

            A TIFF file begins with an 8-byte image file header, followed by at least one image file directory (IFD).

            The first two bytes of the TIFF 8-byte image file header indicate how to interpret the rest of the data in the file.
            As shown in the following table, the first two bytes contain either 4949H or 4D4DH:
            
            4949H - Defines the Intel ordering, where the least-significant byte is stored first. This ordering is also known as little endian ordering.
                - This is also the TIFF file signature

            4D4DH - Defines the Motorola ordering, where the most-significant byte is stored first. This ordering is also known as big endian ordering.
         */

        private static Size? GetTiffDimensions(BinaryReader binaryReader, bool isLittleEndian)
        {
            // The 8-byte image file header contains the byte order, a file identifier, 
            // and a pointer to the first image file directory (IFD).
            // 4 bytes already read in magic bytes
            // Bytes 5-8 bytes contain the offset (file-relative position) of the first IFD, shown in Figure 6-2. 
            // If the offset is 0, the image file contains no image data.

            uint? imageWidth = null, imageLength = null;
            // Records every directory offset already read so a chain that loops back on itself
            // cannot spin forever.
            var visitedOffsets = new HashSet<int>();

            // “In cases where there is more than one IFD, the first IFD is usually used to define the primary image
            // and succeeding IFDs are used to define alternative versions of the primary image.”
            // so we loop in case primary dimensions are specified in a secondary image
            do
            {
                // On the first pass this reads the header's first-IFD pointer; on later passes it
                // reads the 4-byte next-IFD pointer that follows the previous directory's entries.
                int offsetRelativeToFile = ReadInt32(binaryReader, isLittleEndian);
                if (offsetRelativeToFile == 0)
                    break;

                // Each directory is visited once and must lie inside the stream
                if (offsetRelativeToFile < 0 ||
                    offsetRelativeToFile >= binaryReader.BaseStream.Length ||
                    !visitedOffsets.Add(offsetRelativeToFile))
                    break;

                // Move to the offset
                binaryReader.BaseStream.Position = offsetRelativeToFile;

                // Each entry is 12 bytes: tag, type, count and value/offset, so reading all four
                // fields keeps the stream aligned for the next entry and the next-IFD pointer.
                short entriesInDirectory = ReadInt16(binaryReader, isLittleEndian);
                for (int i = 0; i < entriesInDirectory; i++)
                {
                    short tag = ReadInt16(binaryReader, isLittleEndian);
                    short type = ReadInt16(binaryReader, isLittleEndian);
                    // Figure 6-7. Image File Directory
                    // ImageWidth	256	N	Pixels per row in the full image.
                    // ImageLength	257	N	Lines in the full image.

                    int valueCount = ReadInt32(binaryReader, isLittleEndian);
                    int valueOffset = ReadInt32(binaryReader, isLittleEndian);

                    if (tag == 0x0100)
                    {
                        imageWidth = GetTiffValue(binaryReader, isLittleEndian, type, valueCount, valueOffset);
                    }
                    else if (tag == 0x0101)
                    {
                        imageLength = GetTiffValue(binaryReader, isLittleEndian, type, valueCount, valueOffset);
                    }
                }
            } while (!imageWidth.HasValue || !imageLength.HasValue);

            // Null unless both tags were found in some directory before the chain ended.
            if (imageWidth.HasValue && imageLength.HasValue)
                return new Size(imageWidth.Value, imageLength.Value);

            return null;
        }

        /// <summary>
        /// Returns 0 for an out-of-range offset or an unhandled type, so the caller may get a zero
        /// dimension rather than null.
        /// </summary>
        private static uint GetTiffValue(BinaryReader binaryReader, bool isLittleEndian, short type, int valueCount, int valueOffset)
        {
            // “Count, a 32-bit (4-byte) field that gives the number of values for the field. In the previous example, the
            // value 01H in the Count field indicates that only one value is given for the Length of Strip first field. 
            // The actual value is the value contained in the first 4-byte field in the value/offset section: 0270H.”

            // “Value/Offset, a 4-byte field that is the value itself or the address of the value. If the value is 4 bytes or less in length, 
            // the value is stored in this field. If the value is more than 4 bytes long, the 4-byte field contains an offset to 
            // the actual location of the value.

            // NOTE: This is the value/offset at the end of the image file IFD dir entry tag and type
            // Not the 8-byte header image file header that contains the entrypoint to the IFD.

            // For the first 4-byte field, the value stored in the Value/Offset field is returned.
            if (valueCount == 1)
            {
                // “If the value is type BYTE or SHORT and there is only one value for the field,
                // the compiler puts that value in the left-most, 2 bytes, of the 4-byte field. The least significant bytes contains the beginning of the next IFD entry.”
                if (type == 0x0003 && !isLittleEndian)
                    return (uint)valueOffset >> 16;
                        
                // Little-endian SHORT and any LONG occupy the field's low-order bytes, so the raw
                // value is returned as is.
                return (uint)valueOffset;
            }
            
            // Rejects offsets outside the stream before seeking to them.
            if (valueOffset < 0 || valueOffset >= binaryReader.BaseStream.Length)
                return 0;

            // The position is restored afterwards so the IFD entry loop keeps reading from the
            // entry that follows.
            long oldPosition = binaryReader.BaseStream.Position;
            try
            {
                // For any field that has more than one value, the Value/Offset value is a pointer to where
                // those values are stored in the file.
                binaryReader.BaseStream.Position = valueOffset;

                // “Type, a 2-byte code that identifies the type of data in the Value/Offset field. In this case, 
                // a BYTE (meaning the Value/Offset field contains byte data) or SHORT (2-byte) value is expected
                // because the maximum value of either the ImageLength or ImageWidth fields exceeds 255.

                // TIFF Type 3 = SHORT, 4 = LONG ints. https://www.awaresystems.be/imaging/tiff/tifftags/docs/datatypes.html

                // As when the dimension numbers are encoded, it doesn’t matter whether the numbers are little
                // endian or big endian as long as they are read using the byte order of the overall file.”

                if (type == 0x0003 /* SHORT */)
                    return (uint)ReadUInt16(binaryReader, isLittleEndian);

                if (type == 0x0004 /* LONG */)
                    return ReadUInt32(binaryReader, isLittleEndian);
            }
            finally
            {
                binaryReader.BaseStream.Position = oldPosition;
            }

            return 0; // unknown type, return 0
        }

        /* WMF format: https://wvware.sourceforge.net/caolan/ora-wmf.html

            ---- Verify first 6 bytes ----
            Value	            Description
            0x00010009	        Standard metafile
            0x00020009	        Device-dependent bitmap
            0x00030009	        Device-independent bitmap
            0x00040009	        Enhanced metafile


            For first 12 bytes*
            Offset to be set to zero for Non metafileBytes
            Value Description
            0x9AC6CDD7	Magic Word
            0x...       Handle
            2 bytes	    Left	Left side of bounding rectangle (optional)
            2 bytes	    Top	    Top of bounding rectangle (optional)
            2 bytes	    Right	Right side of bounding rectangle  ( optional)
            2 bytes	    Bottom	Bottom of bounding rectangle ( optional)
            -----------------------------
        */

        private static Size? GetWmfDimensions(BinaryReader binaryReader)
        {
            // 4 first bytes read to validate magic bytes
            // next 2 bytes are the Handle and can be ignored
            binaryReader.ReadBytes(2);
            // The placeable header holds the bounding box as four little-endian 16-bit values
            // right after the 2-byte handle.
            short xLeft = ReadInt16(binaryReader, true);
            short yTop = ReadInt16(binaryReader, true);
            short xRight= ReadInt16(binaryReader, true);
            short yBottom = ReadInt16(binaryReader, true);

            // Size is right minus left and bottom minus top, e.g. 0, 0, 1000, 500 gives 1000 by
            // 500 in metafile units.
            return new Size(xRight - xLeft, yBottom - yTop);
        }

        /// <summary>
        /// Matched so the format is still reported as WMF, while the size is unknown.
        /// </summary>
        private static Size? GetWmfNonPlaceableDimensions(BinaryReader binaryReader)
        {
            // Currently do not support - no way to find dimensions
            return null;
        }

        /// <summary>
        /// Swaps the bytes only when the file's byte order differs from the machine's.
        /// </summary>
        private static short ReadInt16( this BinaryReader binaryReader, bool isLittleEndian)
        {
            if (isLittleEndian == BitConverter.IsLittleEndian)
                return binaryReader.ReadInt16();
            
            return ReadInt16Reverse(binaryReader);
        }

        private static short ReadInt16Reverse(this BinaryReader binaryReader)
        {
            Byte[] bytes = new byte[2];
            for (int i = 0; i < 2; i++)
            {
                bytes[1 - i] = binaryReader.ReadByte();
            }

            return BitConverter.ToInt16(bytes, 0);
        }

        private static int ReadInt32(this BinaryReader binaryReader, bool isLittleEndian)
        {
            if (isLittleEndian == BitConverter.IsLittleEndian)
                return binaryReader.ReadInt32();
            
            return ReadInt32Reverse(binaryReader);
        }


        private static int ReadInt32Reverse(this BinaryReader binaryReader)
        {
            Byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                bytes[3 - i] = binaryReader.ReadByte();
            }

            return BitConverter.ToInt32(bytes, 0);
        }

        private static ushort ReadUInt16(this BinaryReader binaryReader, bool isLittleEndian)
        {
            if (isLittleEndian == BitConverter.IsLittleEndian)
                return binaryReader.ReadUInt16();
            
            return ReadUInt16Reverse(binaryReader);
        }

        private static ushort ReadUInt16Reverse(this BinaryReader binaryReader)
        {
            Byte[] bytes = new byte[2];
            for (int i = 0; i < 2; i++)
            {
                bytes[1 - i] = binaryReader.ReadByte();
            }

            return BitConverter.ToUInt16(bytes, 0);
        }

        private static uint ReadUInt32(this BinaryReader binaryReader, bool isLittleEndian)
        {
            if (isLittleEndian == BitConverter.IsLittleEndian)
                return binaryReader.ReadUInt32();
            
            return ReadUInt32Reverse(binaryReader);
        }

        private static uint ReadUInt32Reverse(this BinaryReader binaryReader)
        {
            Byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                bytes[3 - i] = binaryReader.ReadByte();
            }

            return BitConverter.ToUInt32(bytes, 0);
        }

        /// <summary>
        /// Assumes source is at least as long as comparison; GetHelper guarantees this by sizing
        /// its buffer to the longest key.
        /// </summary>
        private static bool StartsWith(this byte[] source, byte[] comparison)
        {
            for (int i = 0; i < comparison.Length; i++)
            {
                if (source[i] != comparison[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
