using System;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Base Class that handles pattern proccess
    /// </summary>
    internal class RecognizingPattern
    {
        /// <summary>
        /// Pixels are expected to be binarised to exactly these two values; other values match
        /// neither.
        /// </summary>
        protected const Byte White = 255;
        protected const Byte Black = 0;
        protected readonly Byte[][] Pixels;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecognizingPattern"/> class.
        /// </summary>
        /// <param name="pixels">The pixels.</param>
        public RecognizingPattern(Byte[][] pixels)
        {
            Pixels = pixels;
        }

        /// <summary>
        /// Returns sequence of widths that lie across the specified row around the start column.
        /// Expects to be sequence that is crossing finderPattern.
        /// </summary>
        /// <param name="startCol">The start col.</param>
        /// <param name="centerRow">The row that is scanned.</param>
        /// <param name="maxCount">The max count.</param>
        /// <param name="endCol">The end col.</param>
        /// <returns>Seqeunce of black/white bits</returns>
        protected int[] GetHorizontalSequenceByCenter(int startCol, int centerRow, int maxCount, out int endCol)
        {
            int col = startCol;
            endCol = col;
            if (Pixels == null || Pixels.Length == 0)
            {
                return null;
            }

            int width = this.Pixels[0].Length;
            int[] seq = new int[5];
            while (col >= 0 && Pixels[centerRow][col] == Black) //1. if first value in the row is Black
            {
                col--;
                seq[2]++;
            }
            while (col >= 0 && seq[1] <= maxCount && Pixels[centerRow][col] == White) //2. if second value in the row is White
            {
                col--;
                seq[1]++;
            }
            while (col >= 0 && seq[0] <= maxCount && Pixels[centerRow][col] == Black) //3. if third value in the row is  Black
            {
                col--;
                seq[0]++;
            }
            // col can only reach -1 here, so the col check never fails; only the run caps reject.
            if (col < -1 || seq[0] > maxCount || seq[1] > maxCount)
			{
            	return null;
            }

            col = startCol + 1;
            while (col < width && Pixels[centerRow][col] == Black)
            {
                col++;
                seq[2]++;
            }
            while (col < width && seq[3] < maxCount && Pixels[centerRow][col] == White)
            {
                col++;
                seq[3]++;
            }
            while (col < width && seq[4] < maxCount && Pixels[centerRow][col] == Black)
            {
                col++;
                seq[4]++;
            }

            // Right-side caps use strict comparisons, unlike the left side, so right runs of
            // exactly maxCount are rejected.
            if (col > width || seq[4] >= maxCount || seq[3] >= maxCount)
			{
            	return null;
            }

            // endCol is one past the last black pixel, which GetCenterPoint expects.
            endCol = col;

            return seq;
        }

        /// <summary>
        /// Returns sequence of widths that lie across the specified column around the start row.
        /// </summary>
        /// <param name="startRow">The start row.</param>
        /// <param name="centerCol">The column that is scanned.</param>
        /// <param name="maxCount">The max count.</param>
        /// <param name="endRow">The end row.</param>
        /// <returns>Seqeunce of black/white bits</returns>
		protected int[] GetVerticalSequenceByCenter(int startRow, int centerCol, int maxCount, out int endRow)
        {
            int row = startRow;
            endRow = row;
            if (Pixels == null || Pixels.Length == 0)
            {
                return null;
            }
            int[] seq = new int[5];
            while (row >= 0 && Pixels[row][centerCol] == Black)
            {
                row--;
                seq[2]++;
            }
            while (row >= 0 && seq[1] <= maxCount && Pixels[row][centerCol] == White)
            {
                row--;
                seq[1]++;
            }
            while (row >= 0 && seq[0] <= maxCount && Pixels[row][centerCol] == Black)
            {
                row--;
                seq[0]++;
            }
            if (row < -1 || seq[0] > maxCount || seq[1] > maxCount)
			{ 
            	return null;	
            }

            int height = Pixels.Length;

            row = startRow + 1;
            while (row < height && Pixels[row][centerCol] == Black)
            {
                row++;
                seq[2]++;
            }
            while (row < height && seq[3] < maxCount && Pixels[row][centerCol] == White)
            {
                row++;
                seq[3]++;
            }
            while (row < height && seq[4] < maxCount && Pixels[row][centerCol] == Black)
            {
                row++;
                seq[4]++;
            }

            if (row > height || seq[4] >= maxCount || seq[3] >= maxCount)
			{
            	return null;
            }

            endRow = row;

            return seq;
        }

		/// <summary>
        /// Gets the center point.
        /// </summary>
        /// <param name="sequence">The sequence.</param>
        /// <param name="endColIndex">End index of the col.</param>
        /// <returns></returns>
		protected static float GetCenterPoint(int[] sequence, int endColIndex)
		{
			return endColIndex - sequence[4] - sequence[3] - sequence[2] / 2.0f;
		}
    }
}
