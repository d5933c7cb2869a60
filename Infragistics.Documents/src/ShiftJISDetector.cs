/*
 * Guesses whether a seekable stream holds Shift-JIS text, in two passes. IsShiftJS first has
 * HasUnicodeReplacementChar decode the start of the stream as UTF-8 and gives up unless that
 * produced U+FFFD, the character the decoder puts in place of invalid bytes. It then scans the raw
 * bytes for a lead byte in one of two ranges, followed by a trail byte whose allowed range depends
 * on whether the lead byte is odd or even. Each pass seeks back to position 0, so the next pass
 * and the caller read from the start.
 */
using System;
using System.IO;
using System.Text;

namespace Infragistics.Documents
{
	// From http://pic.dhe.ibm.com/infocenter/iseries/v7r1m0/topic/nls/rbagsssmapjppua.htm
	static class ShiftJISDetector
	{
        public static bool IsShiftJS(Stream stream, int maxBytesToAnalyze = 1024)
        {
			//NOTE:  The stream *is required* to support seeking.  Our .TextLoader class should've already loaded this into a MemoryStream if required.
			if ( stream == null || !stream.CanRead || !stream.CanSeek )
				return false;

            // Text that decodes as valid UTF-8 is rejected before any byte scan. This check looks
            // at up to 1024 characters whatever maxBytesToAnalyze is.
            if (!HasUnicodeReplacementChar(stream, 1024))
                return false;

			bool isShiftJIS = false;

			// Zero means the whole stream; otherwise the smaller of length and limit is used, e.g.
			// a 300-byte stream with the default 1024 reads 300.
			int numBytesToLoad = maxBytesToAnalyze == 0 ? (int)stream.Length : (int)Math.Min( stream.Length, (long)maxBytesToAnalyze );

			var br = new BinaryReader( stream, Encoding.Default );
			var barr = new byte[ numBytesToLoad ];
			br.Read( barr, 0, numBytesToLoad );


			int end = barr.Length - 1;
			for ( int i = 0; i <= end; i++ )
			{
				byte b = barr[ i ];
				bool firstByteIsOdd;

                if (IsFirstByteInShiftJISRange(b, out firstByteIsOdd))
				{
					// A lead byte in the last slot has no trail byte to test, so the scan stops
					// and the result stays false.
					if ( i == end )
						break;

					if (IsSecondByteInShiftJISRange(barr[i + 1], firstByteIsOdd))
					{
						isShiftJIS = true;
						break;
					}
				}
			}

			// The stream is rewound so the caller can read it from the start.
			stream.Seek( 0L, SeekOrigin.Begin );

			return isShiftJIS;
		}

        private static byte[] JIS_FIRST_BYTE_RANGE_1 = { 0x81, 0x9f };
        private static byte[] JIS_FIRST_BYTE_RANGE_2 = { 0xe0, 0xef };
        private static byte[] JIS_SECOND_BYTE_RANGE_ODD_1 = { 0x40, 0x7e };
        private static byte[] JIS_SECOND_BYTE_RANGE_ODD_2 = { 0x80, 0x9e };
        private static byte[] JIS_SECOND_BYTE_RANGE_EVEN = { 0x9f, 0xfc };

        private static bool IsFirstByteInShiftJISRange(byte value, out bool isOdd)
        {
            // Parity is set for every byte, but callers use it only when this returns true.
            isOdd = value % 2 != 0;
            return (value >= JIS_FIRST_BYTE_RANGE_1[0] && value <= JIS_FIRST_BYTE_RANGE_1[1]) ||
                    (value >= JIS_FIRST_BYTE_RANGE_2[0] && value <= JIS_FIRST_BYTE_RANGE_2[1]);
        }

        private static bool IsSecondByteInShiftJISRange(byte value, bool firstByteIsOdd)
        {
            // For example, lead 0x81 (odd) accepts 0x40–0x7E or 0x80–0x9E, and lead 0x82 (even)
            // accepts 0x9F–0xFC.
            if (firstByteIsOdd)
            {
                return (value >= JIS_SECOND_BYTE_RANGE_ODD_1[0] && value <= JIS_SECOND_BYTE_RANGE_ODD_1[1]) ||
                        (value >= JIS_SECOND_BYTE_RANGE_ODD_2[0] && value <= JIS_SECOND_BYTE_RANGE_ODD_2[1]);
            }
            else
                return (value >= JIS_SECOND_BYTE_RANGE_EVEN[0] && value <= JIS_SECOND_BYTE_RANGE_EVEN[1]);
        }

        private static bool HasUnicodeReplacementChar(Stream stream, int maxBytesToAnalyze = 1024)
        {
            //NOTE:  The stream *is required* to support seeking.  Our .TextLoader class should've already loaded this into a MemoryStream if required.
            if (stream == null || !stream.CanRead || !stream.CanSeek)
                return false;

            int numBytesToLoad = maxBytesToAnalyze == 0 ? (int)stream.Length : (int)Math.Min(stream.Length, (long)maxBytesToAnalyze);

            bool hasRepChar = false;
             var sr = new StreamReader(stream, Encoding.UTF8);
			var barr = new char[numBytesToLoad];
			sr.Read(barr, 0, numBytesToLoad);

            foreach (char c in barr)
            {
                //UTF8 REPLACEMENT: 65533
                if (c == '\uFFFD')
                {
                    hasRepChar = true;
                    break;
                }
            }

			stream.Seek( 0L, SeekOrigin.Begin );

            return hasRepChar;
        }

	}
}
