/*
 * Decodes Royal Mail bar symbols as a MailDecoder. ExtractSymbolPoints measures bar heights at
 * both ends of a scan line to find the symbol's corners and whether it is read back to front,
 * using ArePointsDistancesValid for the height test. ParseBits then reads the sampled bar grid:
 * the start and stop bars, the four-bar characters looked up in a reverse table, and a final check
 * character.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Barcodes
{
    internal class RoyalMailDecoder : MailDecoder
    {
        /// <summary>
        /// The number of bars that encode one character.
        /// </summary>
        private const int CharLength = 4;
        private const int MinSymbolsBarsNumber = 10;

        /// <summary>
        /// Maps each character's bar sequence, in the string form GetByteSequenceString builds,
        /// back to the character. GetChar must build its keys in that same form for lookups to
        /// match.
        /// </summary>
        private static readonly Dictionary<string, char> RoyalMailReverseLookup;

        static RoyalMailDecoder()
        {
            RoyalMailReverseLookup = new Dictionary<string, char>();
            foreach (char c in RoyalMailAlgorithm.RoyalMailChars.Keys)
            {
                string toLookup = BarcodeDecoder.GetByteSequenceString(RoyalMailAlgorithm.RoyalMailChars[c]);
                RoyalMailReverseLookup[toLookup] = c;
            }
        }

        /// <summary>
        /// The end height must exceed the start height. Their difference is then compared with the
        /// rest of the start height, and the pair fails only when the difference is the smaller one
        /// by more than half of the smaller. For example, 30 and 40 give 10 and 20 with a tolerance
        /// of 5, which fails; 30 and 45 give 15 and 15, which passes.
        /// </summary>
        internal override bool ArePointsDistancesValid(float ascTrackHeight, float ascTrackDscHeight)
        {
            if (ascTrackDscHeight <= ascTrackHeight)
            {
                return false;
            }

            float ascTrackBaseWidth = ascTrackDscHeight - ascTrackHeight;
            float dscTrackBaseWidth = ascTrackHeight - ascTrackBaseWidth;
            float error = Math.Min(ascTrackBaseWidth, dscTrackBaseWidth) / 2.0f;
            return !(ascTrackBaseWidth < dscTrackBaseWidth && Math.Abs(ascTrackBaseWidth - dscTrackBaseWidth) > error);
        }

        /// <summary>
        /// Measures the symbol height at the start and end of the scan. If the heights fail in scan
        /// order but pass when swapped, isReversed is set; if both orders fail, an empty
        /// SymbolPoints is returned. The fourth corner is derived from the other three as a
        /// parallelogram.
        /// </summary>
        internal override SymbolPoints ExtractSymbolPoints(int[] startEnd, int elementsNumber, byte[][] vals, int index, ref bool isReversed)
        {
            // Average pixels per element along the scan line, passed to the edge finders.
            double moduleWidth = (startEnd[1] - startEnd[0]) / (double)elementsNumber;
            int width = vals[0].Length;
            int height = vals.Length;

            PointInt point1, pointA, pointB, pointC;
            float ascTrackHeight, ascTrackDscHeight, tmpX, tmpY;
            switch (this.Zone.ScanOrientation)
            {
                case SymbolOrientation.Horizontal:
                    point1 = ComplexLinearBarcodeDecoder.FindTopPoint(startEnd[0], index, 0, true, vals, moduleWidth);
                    pointA = ComplexLinearBarcodeDecoder.FindBottomPoint(startEnd[0], index, height, true, vals, moduleWidth);
                    pointB = ComplexLinearBarcodeDecoder.FindTopPoint(startEnd[1], index, 0, false, vals, moduleWidth);
                    pointC = ComplexLinearBarcodeDecoder.FindBottomPoint(startEnd[1], index, height, false, vals, moduleWidth);
                    ascTrackHeight = new PointFloat(point1.X, point1.Y).Distance(new PointFloat(pointA.X, pointA.Y));
                    ascTrackDscHeight = new PointFloat(pointB.X, pointB.Y).Distance(new PointFloat(pointC.X, pointC.Y));
                    if (!ArePointsDistancesValid(ascTrackHeight, ascTrackDscHeight))
                    {
                        if (ArePointsDistancesValid(ascTrackDscHeight, ascTrackHeight))
                        {
                            isReversed = true;
                        }
                        else
                        {
                            return new SymbolPoints();
                        }
                    }

                    // When the symbol is reversed, pointC is replaced by pointA shifted by the
                    // vector from point1 to pointB, and pointA becomes the fourth corner.
                    if (isReversed)
                    {
                        tmpX = pointA.X;
                        tmpY = pointA.Y;
                        pointC.X = (int)(pointB.X - point1.X + tmpX);
                        pointC.Y = (int)(tmpY - point1.Y + pointB.Y);
                    }
                    else
                    {
                        tmpX = pointC.X - (pointB.X - point1.X);
                        tmpY = pointC.Y - pointB.Y + point1.Y;
                    }
                    break;
                case SymbolOrientation.Vertical:
                default:
                    point1 = ComplexLinearBarcodeDecoder.FindRightPoint(index, startEnd[0], width, true, vals, moduleWidth);
                    pointA = ComplexLinearBarcodeDecoder.FindLeftPoint(index, startEnd[0], 0, true, vals, moduleWidth);
                    pointB = ComplexLinearBarcodeDecoder.FindRightPoint(index, startEnd[1], width, false, vals, moduleWidth);
                    pointC = ComplexLinearBarcodeDecoder.FindLeftPoint(index, startEnd[1], 0, false, vals, moduleWidth);
                    ascTrackHeight = new PointFloat(point1.X, point1.Y).Distance(new PointFloat(pointA.X, pointA.Y));
                    ascTrackDscHeight = new PointFloat(pointB.X, pointB.Y).Distance(new PointFloat(pointC.X, pointC.Y));
                    if (!ArePointsDistancesValid(ascTrackHeight, ascTrackDscHeight))
                    {
                        if (ArePointsDistancesValid(ascTrackDscHeight, ascTrackHeight))
                        {
                            isReversed = true;
                        }
                        else
                        {
                            return new SymbolPoints();
                        }
                    }
                    // The vertical case sets the fourth corner to point1 plus the vector from
                    // pointB to pointC, whatever the value of isReversed.
                    tmpX = point1.X - (pointB.X - pointC.X);
                    tmpY = pointC.Y - (pointB.Y - point1.Y);
                    break;
            }

            PointFloat pointF0 = new PointFloat(point1.X, point1.Y);
            PointFloat pointF1 = new PointFloat(pointB.X, pointB.Y);
            PointFloat pointF2 = new PointFloat(pointC.X, pointC.Y);
            PointFloat pointF3 = new PointFloat(tmpX, tmpY);

            return new SymbolPoints(pointF0, pointF1, pointF2, pointF3);
        }

        internal override string ParseBits(byte[][] bits, bool isReversed)
        {
            // The start and stop bars are read from the first and last columns, swapped when
            // reversed, and compared with the first bar of the '(' and ')' entries.
            int beginSign = GetBar(bits, (isReversed ? bits[0].Length - 1 : 0));
            int endSign = GetBar(bits, (isReversed ? 0 : bits[0].Length - 1));
            if (beginSign != RoyalMailAlgorithm.RoyalMailChars['('][0] || endSign != RoyalMailAlgorithm.RoyalMailChars[')'][0])
            {
                return null;
            }
            var msgBuilder = new StringBuilder();
            // Characters start at column 2 and each takes eight columns, with bars on even offsets
            // and gaps between them. For example, 19 columns give characters at columns 2 and 10,
            // with the stop bar at column 18.
            for (int i = 2; i < bits[0].Length - 2; i += 2 * CharLength)
            {
                string toLookup = GetChar(bits, i, isReversed);
                if (string.IsNullOrEmpty(toLookup) || RoyalMailReverseLookup.ContainsKey(toLookup) == false)
                {
                    return null;
                }
                msgBuilder.Append(RoyalMailReverseLookup[toLookup]);
            }
            // A reversed symbol is read backwards, so the characters are reversed as a whole here,
            // and GetChar reverses each character's bars.
            string msg = (isReversed ? ReverseString(msgBuilder) : msgBuilder.ToString());
            // The last character must equal the checksum of all the characters before it.
            if (RoyalMailAlgorithm.GenerateCheckSum(msg.Substring(0, msgBuilder.Length - 1)) != msg[msg.Length - 1])
                return null;

            return msg;
        }

        /// <summary>
        /// Needs an odd count made of a start bar, a gap and a stop bar plus whole eight-element
        /// characters. For example, 19 = 3 + 2 * 8 passes and 21 fails.
        /// </summary>
        internal override bool AreBarsProperNumber(int elementsNumber)
        {
            if (elementsNumber % 2 == 0)
                return false;
            return (elementsNumber - (2 + 1)) % (2 * CharLength) == 0;
        }

        internal override int MinSymbolElements
        {
            get { return 19; }
        }

        /// <summary>
        /// Builds a lookup key from the bars at k, k+2, k+4 and k+6, appending each bar value as
        /// text. It returns null if GetBar reports -1.
        /// </summary>
        private static string GetChar(byte[][] bits, int k, bool isReversed)
        {
            StringBuilder charBuilder = new StringBuilder();
            for (int i = 0; i < CharLength * 2; i += 2)
            {
                int bar = GetBar(bits, k + i);
                if (bar == -1)
                    return null;
                charBuilder.Append(bar);
            }
            return (!isReversed ? charBuilder.ToString() : ReverseString(charBuilder));
        }
    }
}
