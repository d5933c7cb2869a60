/*
 * Locates QR finder patterns in a black-and-white pixel grid and groups them into candidate
 * symbols. LocateFinderPatterns scans every third row for runs of black and white in roughly
 * 1:1:3:1:1 proportion. CheckCenter confirms each hit with a vertical and then a horizontal scan
 * through its center, and the distinct centers are collected. SortPatterns then picks triples
 * whose module widths agree and orders each one so the corner pattern comes first. A triple is
 * kept only if its geometry, the dark modules between its patterns and the quiet zone around them
 * all pass. The run-scanning helpers and the Pixels grid come from RecognizingPattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Class that tries to find finder patterns in a QR Code and
    /// locate the finder pattern
    /// </summary>
    internal class RecognizingFinderPattern : RecognizingPattern
    {
        /// <summary>
        /// Bounds, in modules, for the average center distance from the corner pattern to its two
        /// neighbours, as checked in CheckPatternsSize.
        /// </summary>
        private const int MaxModulesPerSide = 180;
        private const int MinModulesPerSide = 9;
        /// <summary>
        /// Relative run widths across a finder: black, white, three-module black, white, black,
        /// which is seven modules in all.
        /// </summary>
        private static readonly byte[] FinderPatternSequence = { 1, 1, 3, 1, 1 };
        /// <summary>
        /// Thresholds for BarcodeDecoder.GetPatternVariance in IsPatternFinder: the individual one
        /// is passed as the per-run limit, and the returned score must be below the average one.
        /// </summary>
        private const int MaxFinderPatterAverageVariance = 64;
        private const int MaxFinderPatterIndividualVariance = 192;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecognizingFinderPattern"/> class.
        /// </summary>
        /// <param name="pixels">The pixels.</param>
        public RecognizingFinderPattern(byte[][] pixels)
            :base(pixels)
        {
        }

        /// <summary>
        /// Returns one SymbolFinderPatterns per accepted triple. It returns an empty array when the
        /// image is empty or when fewer than three centers are found.
        /// </summary>
        internal SymbolFinderPatterns[] LocateFinderPatterns()
        {
            if (this.Pixels == null || this.Pixels.Length == 0)
            {
            	return new SymbolFinderPatterns[0];
            }
            // Rows are the outer array and columns the inner one; the width is read from the first
            // row only.
            int height = this.Pixels.Length;

            int width = this.Pixels[0].Length;

            List<FinderPattern> possibleCenters = new List<FinderPattern>();

			// Run lengths for the five states: even indexes count black runs and odd indexes count
			// white runs, in scan order.
			int[] stateCount = new int[5] { 0, 0, 0, 0, 0 };

            // Only every third row, starting at row 2, is scanned, so a finder has to cover one of
            // these rows to be found; CheckCenter recovers the exact center from its own vertical
            // scan.
            for (int row = 2; row < height; row+=3)
            {
                for (int j = 0; j < 5; j++)
                {
                    stateCount[j] = 0;
                }
                // The state restarts on each row, so a run never carries over from one row to the
                // next.
                int currentState = 0;
                for (int col = 0; col < width; col++)
                {
                    if (this.Pixels[row][col] == Black)
                    {
                        // A black pixel that follows a white run opens the next black state.
                        if ((currentState & 1) == 1)
                        {
                            currentState++;
                        }
                        stateCount[currentState]++;
                    }

                    else
                    {
                        if ((currentState & 1) == 0)
                        {
                            // A white pixel that ends the fifth run completes five runs; col is
                            // then the first column after the pattern, which GetCenterPoint uses
                            // as the end index.
                            if (currentState == 4)
                            {
                                if (IsPatternFinder(stateCount))
                                {
                                    FinderPattern probablePattern = CheckCenter(stateCount, row, col, possibleCenters);
                                    if (probablePattern == null)
                                    {
                                        // After a failed or duplicate check, the rest of this
                                        // white run is skipped so the scan resumes at the next
                                        // black pixel.
                                        for (; col < width && Pixels[row][col] == White; col++) 
                                        { }
                                    }
                                    else
                                    { 
                                        possibleCenters.Add(probablePattern);
                                    }
                                    currentState = 0;
                                    stateCount[0] = 0;
                                    stateCount[1] = 0;
                                    stateCount[2] = 0;
                                    stateCount[3] = 0;
                                    stateCount[4] = 0;
                                }
                                else
                                {
                                    // On a mismatch, the first black and white runs are dropped
                                    // and the last three shift down, with the current white pixel
                                    // starting the fourth run. For example, counts {5,1,3,1,1}
                                    // become {3,1,1,1,0} in state 3, so the tail can still begin a
                                    // real pattern.
                                    stateCount[0] = stateCount[2];
                                    stateCount[1] = stateCount[3];
                                    stateCount[2] = stateCount[4];
                                    stateCount[3] = 1;
                                    stateCount[4] = 0;
                                    currentState = 3;
                                }
                            }
                            else
                            {
                                // A white pixel after black run 0 or 2 starts the next white run.
                                stateCount[++currentState]++;
                            }
                        }
                        else
                        {
                            stateCount[currentState]++;
                        }
                    }
                }

                // A pattern that touches the right edge ends without a white pixel, so the row's
                // last runs are checked here, with width as the end column.
                if (IsPatternFinder(stateCount))
                {
                    FinderPattern probablePattern = CheckCenter(stateCount, row, width, possibleCenters);
                    if (probablePattern != null)
                    {
                        possibleCenters.Add(probablePattern);
                    }
                }
            }
            return SortPatterns(possibleCenters);
        }

        /// <summary>
        /// Picks triples of candidates. With exactly three, they are ordered and returned as one
        /// symbol without the size, data or quiet-zone checks. With more than three, every triple
        /// must pass CheckPatternsSize.
        /// </summary>
        private SymbolFinderPatterns[] SortPatterns(List<FinderPattern> possibleCenters)
        {
            int centerCount = possibleCenters.Count;
            List<SymbolFinderPatterns> allFinderPatternsAppropriatePosition = new List<SymbolFinderPatterns>();

            if (centerCount < 3)
            {
                return allFinderPatternsAppropriatePosition.ToArray();
            }

            if (centerCount == 3)
            {
                FinderPattern[] threePts = OrderPatterns(possibleCenters[0], possibleCenters[1], possibleCenters[2]);
                return new SymbolFinderPatterns[] { new SymbolFinderPatterns(threePts[0], threePts[1], threePts[2]) };
            } 
            // Candidates are sorted with FinderPattern.Compare. The loops below stop looking for
            // further partners as soon as two neighbouring widths fail the width test.
            possibleCenters = OrderByModulesWidth(possibleCenters);
            const double errorAllow = 0.05;
            for (int i = 0; i < centerCount - 2; i++)
            {
                SymbolFinderPatterns sfPatterns = null;
                FinderPattern possibleCenter1 = possibleCenters[i];
                if (possibleCenter1 == null)
                {
                    continue;
                }
                for (int j = i + 1; j < centerCount - 1; j++)
                {
                    if (sfPatterns != null)
                    {
                        break;
                    }
                    FinderPattern possibleCenter2 = possibleCenters[j];
                    if (possibleCenter2 == null)
                    {
                        continue;
                    }
                    float widthsRatio = (possibleCenter1.ModuleWidth - possibleCenter2.ModuleWidth) / Math.Min(possibleCenter1.ModuleWidth, possibleCenter2.ModuleWidth);
                    // The break needs two things: an absolute difference over half a pixel, and a
                    // signed ratio (first width minus second, over the smaller) of at least 5%.
                    // For example, widths 10.6 and 10.0 give 0.6 px and 0.06, so this loop stops.
                    if (Math.Abs(possibleCenter1.ModuleWidth - possibleCenter2.ModuleWidth) > 0.5 && widthsRatio >= errorAllow)
                    {
                        break;
                    }

                    for (int k = j + 1; k < centerCount; k++)
                    {
                        FinderPattern possibleCenter3 = possibleCenters[k];
                        if (possibleCenter3 == null)
                        {
                            continue;
                        }
                        float widthsRatio3 = (possibleCenter2.ModuleWidth - possibleCenter3.ModuleWidth) / Math.Min(possibleCenter2.ModuleWidth, possibleCenter3.ModuleWidth);
                        if (Math.Abs(possibleCenter2.ModuleWidth - possibleCenter3.ModuleWidth) > 0.5 && widthsRatio3 >= errorAllow)
                        {
                            break;
                        }

                        FinderPattern[] orderedThreePattern = OrderPatterns(possibleCenter1, possibleCenter2, possibleCenter3);
                        sfPatterns = CheckPatternsSize(new SymbolFinderPatterns(orderedThreePattern[0], orderedThreePattern[1], orderedThreePattern[2]));
                        if (sfPatterns != null)
                        {
                            allFinderPatternsAppropriatePosition.Add(sfPatterns);
                            // Matched candidates are set to null so that each one joins at most
                            // one symbol; the null checks above then skip them.
                            possibleCenters[i] = null;
                            possibleCenters[j] = null;
                            possibleCenters[k] = null;
                            break;
                        }

                    }           
                }
            }
            return allFinderPatternsAppropriatePosition.ToArray();
        }

        /// <summary>
        /// Walks outward from a finder center. It passes the first white pixel (leaving the center
        /// block), then the next black one (the outer ring), then the next white one, and returns
        /// that last pixel's index, which is the first point past the pattern. It returns 0 if the
        /// line ends first.
        /// </summary>
        private int GetPatternEndPointIndex(List<PointInt> linePoints)
        {
            int state = 0;
            int eleIndex = 0;
            foreach (PointInt point in linePoints)
            {
                if ((state == 1 && Pixels[point.Y][point.X] == Black)  || (state != 1 && Pixels[point.Y][point.X] == White))
                {
                    state++;
                }
                if (state == 3)
                {
                    return eleIndex;
                }
                eleIndex++;
            }
            return 0;
        }

        /// <summary>
        /// Checks a triple's geometry with TopLeft as the right-angle corner. The average leg
        /// length, measured in TopLeft's module width, must lie between MinModulesPerSide and
        /// MaxModulesPerSide. The legs must differ by less than 10% of the shorter one, and the
        /// TopRight to BottomLeft distance must be within 10% of the hypotenuse the legs imply.
        /// </summary>
        private SymbolFinderPatterns CheckPatternsSize(SymbolFinderPatterns sfpattern)
        {
            float top2bottomSideModulesLength = sfpattern.TopLeft.Distance(sfpattern.BottomLeft);
            float top2rightSideModulesLength = sfpattern.TopLeft.Distance(sfpattern.TopRight);
            float otherSideModulesLength = sfpattern.TopRight.Distance(sfpattern.BottomLeft);
			// center distance in module counts
            float aveModulesSideLengthCount = (top2bottomSideModulesLength + top2rightSideModulesLength) / sfpattern.TopLeft.ModuleWidth / 2f;
            if (aveModulesSideLengthCount > MaxModulesPerSide || aveModulesSideLengthCount < MinModulesPerSide)
            {
                return null;
            }

            if (Math.Abs((top2bottomSideModulesLength - top2rightSideModulesLength) / Math.Min(top2bottomSideModulesLength, top2rightSideModulesLength)) >= 0.1f)
            {
                return null;
            }

            // For example, legs of 100 and 105 px with module width 4 give an average of 25.6
            // modules and differ by 5%. The hypotenuse is then 145 px, so the third side must
            // measure from 132 to 159 px.
            float hypotenuseLength = (float)Math.Sqrt(top2bottomSideModulesLength * top2bottomSideModulesLength + top2rightSideModulesLength * top2rightSideModulesLength);
            if (Math.Abs((otherSideModulesLength - hypotenuseLength) / Math.Min(otherSideModulesLength, hypotenuseLength)) >= 0.1f)
            {
                return null;
            }           
            return DoFormValidCode(sfpattern);
        }

        private SymbolFinderPatterns DoFormValidCode(SymbolFinderPatterns sfpattern)
        {
            // A triple is kept only when both the data check and the quiet-zone check pass; the
            // quiet-zone check is not run once the data check fails.
            if (!HasDataBtwFinderPatterns(sfpattern) || !HasProperQuiteZone(sfpattern))
            {
                return null;
            }
            return sfpattern;
        }

        /// <summary>
        /// Tests four lines, each running from a pattern center toward the point
        /// QRCodeDecoder.GetOpositePoint returns for that center and a neighbour. These are TopLeft
        /// paired with TopRight and with BottomLeft, TopRight paired with TopLeft, and BottomLeft
        /// paired with TopLeft. All four must pass.
        /// </summary>
        private bool HasProperQuiteZone(SymbolFinderPatterns sfpattern) 
        {
            int width = Pixels.Length;
            int height = Pixels[0].Length;
			PointFloat topPointOpposite = QRCodeDecoder.GetOpositePoint(sfpattern.TopLeft.Center, sfpattern.TopRight.Center, height, width);
            PointFloat leftPointOpposite = QRCodeDecoder.GetOpositePoint(sfpattern.TopLeft.Center, sfpattern.BottomLeft.Center, height, width);

            PointFloat topPointOpposite1 = QRCodeDecoder.GetOpositePoint(sfpattern.TopRight.Center, sfpattern.TopLeft.Center, height, width);
            PointFloat leftPointOpposite1 = QRCodeDecoder.GetOpositePoint(sfpattern.BottomLeft.Center, sfpattern.TopLeft.Center, height, width);

            // Centers are truncated to whole pixels so the lines can be walked.
            PointInt bottomLeft = new PointInt((int)sfpattern.BottomLeft.Center.X, (int)sfpattern.BottomLeft.Center.Y);
            PointInt topLeft = new PointInt((int)sfpattern.TopLeft.Center.X, (int)sfpattern.TopLeft.Center.Y);
            PointInt topRight = new PointInt((int)sfpattern.TopRight.Center.X, (int)sfpattern.TopRight.Center.Y);
            return HasQuietZoneInDirection(topLeft, new PointInt((int)topPointOpposite.X, (int)topPointOpposite.Y), sfpattern.TopLeft.ModuleWidth) &&
                HasQuietZoneInDirection(topLeft, new PointInt((int)leftPointOpposite.X, (int)leftPointOpposite.Y), sfpattern.TopLeft.ModuleWidth) &&
                HasQuietZoneInDirection(topRight, new PointInt((int)topPointOpposite1.X, (int)topPointOpposite1.Y), sfpattern.TopRight.ModuleWidth) &&
                HasQuietZoneInDirection(bottomLeft, new PointInt((int)leftPointOpposite1.X, (int)leftPointOpposite1.Y), sfpattern.BottomLeft.ModuleWidth);
        }

        /// <summary>
        /// Walks from the center past the finder with the same three-step state walk as
        /// GetPatternEndPointIndex, then looks at what lies beyond the pattern.
        /// </summary>
        private bool HasQuietZoneInDirection(PointInt center, PointInt direction, float moduleWidth)
        {
            List<PointInt> points = MathHelper.GetLinePoints(center, direction);
            // GetLinePoints may list the points from either end, so the list is reversed to start
            // at the center.
            if (!center.Equals((object)points[0]))
            {
                points.Reverse();
            }

            int state = 0;
            int eleIndex = 0;
            foreach (PointInt point in points)
            {
                if ((state == 1 && Pixels[point.Y][point.X] == Black) || (state != 1 && Pixels[point.Y][point.X] == White))
                {
                    state++;
                }
                if (state == 3)
                {
                    break;
                }
                eleIndex++;
            }
            // If the line ends inside the outer ring (state 2) on an image border, the pattern
            // runs into the edge and is accepted.
            if (state == 2 && (points[(points.Count - 1)].X == 0 || points[(points.Count - 1)].Y == 0))
            {
                return true;
            }
            if (state == 2 && (points[(points.Count - 1)].X == Pixels[0].Length - 1 || points[(points.Count - 1)].Y == Pixels.Length - 1))
            {
                return true;
            }
            // Otherwise the white run just past the pattern is counted, stopping at twice the
            // module width. The line passes if that run reaches the end of the line or is longer
            // than half a module. For example, module width 4 needs more than 2 white pixels, and
            // counting stops at 8.
            if (state == 3)
            {
                points.RemoveRange(0, eleIndex);
                int i = 0;
                while (i < points.Count && Pixels[points[i].Y][points[i].X] == White && i < moduleWidth * 2)
                {
                    i++;
                }
                return i == points.Count || i > 0.5 * moduleWidth;
            }
            // A line that never leaves the finder, or that stops in state 2 away from a border,
            // fails.
            return false;
        }

		// check expected relationships btw FPs, returns false if not all expected relationships exist
        private bool HasDataBtwFinderPatterns(SymbolFinderPatterns sfp)
        {
			// topLeft->topRight
            if (!HasDataBtwTwoPoints(sfp.TopLeft, sfp.TopRight))
            {
                return false;
            }

            // topLeft->bottomLeft
            return HasDataBtwTwoPoints(sfp.TopLeft, sfp.BottomLeft);
        }

        /// <summary>
        /// Requires dark pixels between two finder centers. The line must be longer than one finder
        /// width, which is ModuleWidth times QRCodeAlgorithm.FinderPattern[0].Length pixels, and at
        /// least half a finder width must remain once both finders are stripped. A dark run must
        /// also appear near each end of what remains.
        /// </summary>
        private bool HasDataBtwTwoPoints(FinderPattern pattern, FinderPattern direction)
        {
            PointInt from = new PointInt((int)pattern.Center.X, (int)pattern.Center.Y);
            PointInt to = new PointInt((int)direction.Center.X, (int)direction.Center.Y);
            List<PointInt> points = MathHelper.GetLinePoints(from, to);
            if (!from.Equals((object)points[0]))
            {
                points.Reverse();
            }
            // shorter than finder pattern
            if (points.Count <= pattern.ModuleWidth * QRCodeAlgorithm.FinderPattern[0].Length)
            {
                return false;
            }
            // The finder at the start is removed first. The list is then reversed and the finder
            // at the other end is removed, which leaves the middle stretch in reverse order.
            points.RemoveRange(0, GetPatternEndPointIndex(points));
            points.Reverse();
            int eleIndex = GetPatternEndPointIndex(points);
            points.RemoveRange(0, eleIndex);
            if (points.Count < pattern.ModuleWidth * QRCodeAlgorithm.FinderPattern[0].Length * 0.5)
            {
                return false;
            }
            int patternPixelsNumber = (int)(pattern.ModuleWidth * QRCodeAlgorithm.FinderPattern[0].Length);
            // HasBar first checks the side next to the direction pattern. If the stretch is longer
            // than a finder width, it is reversed and checked from the first pattern's side as
            // well; both checks use the first pattern's module width.
            if (HasBar(points, pattern.ModuleWidth, patternPixelsNumber))
            {
                if (points.Count() > patternPixelsNumber)
                {
                    points.Reverse();
                    return HasBar(points, pattern.ModuleWidth, patternPixelsNumber);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Skips leading white pixels, at most patternPixelsNumber of them, then counts the black
        /// run that follows. It fails if no black pixel appears within that distance or before the
        /// line ends, and passes if the run is at least half a module long. For example, module
        /// width 3 needs a black run of 2 pixels.
        /// </summary>
        private bool HasBar(List<PointInt> linePoints, float moduleWidth, int patternPixelsNumber)
        {
            int i = 0;
            PointInt point = linePoints[i++];
            while (i < linePoints.Count && Pixels[point.Y][point.X] == White && i < patternPixelsNumber)
            {
                point = linePoints[i++];
            }
            if (i == linePoints.Count || i == patternPixelsNumber)
            {
                return false;
            }
            int barLength = 0;
            while (i < linePoints.Count && Pixels[point.Y][point.X] == Black)
            {
                point = linePoints[i++];
                barLength++;
            }
            return barLength >= 0.5 * moduleWidth;
        }

        /// <summary>
        /// The pair farthest apart is taken as the ends of the hypotenuse, so the remaining pattern
        /// is the right-angle corner and is returned first. For example, distances of 10 (1 to 2),
        /// 14 (2 to 3) and 10 (1 to 3) make pattern 1 the corner.
        /// </summary>
        private static FinderPattern[] OrderPatterns(FinderPattern first, FinderPattern second, FinderPattern third)
        {
            float firstSecond = first.Distance(second);
            float secondThird = second.Distance(third);
            float firstThird = first.Distance(third);
            FinderPattern topPattern, bottomPattern, sidePattern;
            if (secondThird >= firstSecond && secondThird >= firstThird)
            {
                topPattern = second;
                bottomPattern = first;
                sidePattern = third;
            }
            else if (firstThird >= secondThird && firstThird >= firstSecond)
            {
                topPattern = first;
                bottomPattern = second;
                sidePattern = third;
            }
            else
            {
                topPattern = first;
                bottomPattern = third;
                sidePattern = second;
            }
            // When the cross product is negative, the two non-corner patterns swap places, so
            // their order follows the sign of FinderPattern.CalculateCrossProduct.
            if (FinderPattern.CalculateCrossProduct(topPattern, bottomPattern, sidePattern) < 0f)
            {
                FinderPattern rightSmallPattern = topPattern;
                topPattern = sidePattern;
                sidePattern = rightSmallPattern;
            }
            return new FinderPattern[] { bottomPattern, sidePattern, topPattern };
        }

        /// <summary>
        /// Sorts the list in place with a stable insertion sort using FinderPattern.Compare and
        /// returns the same list.
        /// </summary>
        private static List<FinderPattern> OrderByModulesWidth(List<FinderPattern> patterns)
        {
            int j = 0;
            for (int i = 1; i < patterns.Count; i++)
            {
                FinderPattern tmp = patterns[i];
                for (j = i - 1; j >= 0 && patterns[j].Compare(tmp) > 0; --j)
                {
                    patterns[j + 1] = patterns[j];
                }
                patterns[j + 1] = tmp;
            }
            return patterns;
        }

        /// <summary>
        /// Turns a row hit into a confirmed center. It estimates X from the run counts, scans the
        /// column at X to get Y, rescans the row at Y to refine X, and estimates the module width
        /// as the total run width over 7. It returns null if either scan fails or if IsEqualTo
        /// matches an existing candidate.
        /// </summary>
        private FinderPattern CheckCenter(int[] sequence, int row, int col, List<FinderPattern> possiblePatterns)
        {
            int sequenceWidth = sequence.Sum();
            // For example, runs {2,2,6,2,2} ending at column 20 give 20 - 2 - 2 - 3 = 13, the
            // middle of the center black run. The center run width is passed on as maxCount, which
            // caps the outer runs of the cross scans.
            float possibleCenterEndX = GetCenterPoint(sequence, col) ;
			// fix the column center
            float possibleCenterY = CheckVerticalPatternByCenter(row, (int)possibleCenterEndX, sequence[2], sequenceWidth);
            if (!float.IsNaN(possibleCenterY))
            {
				// fix the row center
                possibleCenterEndX = CheckHorizontalPatternByCenter((int)possibleCenterEndX, (int)possibleCenterY, sequence[2], sequenceWidth);
                if (!float.IsNaN(possibleCenterEndX))
                {
                    float estimatedModuleWidth = sequenceWidth / 7.0f;
                    bool found = false;
                    FinderPattern newPossiblePattern = new FinderPattern(possibleCenterEndX, possibleCenterY, estimatedModuleWidth);
                    int mainCount = possiblePatterns.Count;
                    for (int i = 0; i < mainCount; i++)
                    {
                        if (possiblePatterns[i].IsEqualTo(newPossiblePattern))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        return newPossiblePattern;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Scans the row through the estimated center and returns the refined X center, or NaN. The
        /// result is rejected if the runs are not finder-shaped, or if their total differs from the
        /// passed total by at least two fifths of it in integer arithmetic; for example, a total of
        /// 14 allows a difference of at most 4.
        /// </summary>
        private float CheckHorizontalPatternByCenter(int startCol, int centerRow, int maxCount, int totalVerticalSequencesCount)
        {
            int endCol;
            int[] seq = GetHorizontalSequenceByCenter(startCol, centerRow, maxCount, out endCol);
            if (seq == null)
            {
                // Didn't find adequate points. Skip this center.
                return float.NaN;
            }

			// Sequences should all be roughly the same size
            if (Math.Abs(seq.Sum() - totalVerticalSequencesCount) >= totalVerticalSequencesCount * 2 / 5)
            {
                return float.NaN;
            }
            return IsPatternFinder(seq) ? GetCenterPoint(seq, endCol) : float.NaN;
        }

        /// <summary>
        /// Applies the same test along the column through the estimated center and returns the Y
        /// center, or NaN.
        /// </summary>
        private float CheckVerticalPatternByCenter(int startRow, int centerCol, int maxCount, int totalHorizontalSequencesCount)
        {
            int endRow;
            int[] seq = GetVerticalSequenceByCenter(startRow, centerCol, maxCount, out endRow);
            if (seq == null)
            {
                // Didn't find adequate points. Skip this center.
                return float.NaN;
            }
			// Sequences should all be roughly the same size
            if (Math.Abs(seq.Sum() - totalHorizontalSequencesCount) >= totalHorizontalSequencesCount * 2 / 5)
            {
                return float.NaN;
            }
            return IsPatternFinder(seq) ? GetCenterPoint(seq, endRow) : float.NaN;
        }

        /// <summary>
        /// Only sequences of exactly five runs can qualify.
        /// </summary>
        private static bool IsPatternFinder(int[] sequence)
        {
            if (sequence.Length != 5)
            {
                return false;
            }
            return BarcodeDecoder.GetPatternVariance(sequence, FinderPatternSequence, MaxFinderPatterIndividualVariance) < MaxFinderPatterAverageVariance;
        }
    }
}
