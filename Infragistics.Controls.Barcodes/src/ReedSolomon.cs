using System;
using System.IO;
using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// This class implements all necessary steps
    /// needed for generating Reed Solomon result 
    /// </summary>
    internal class QRReedSolomon : ReedSolomon
    {
        #region Fields

        private readonly Gf256 gf256;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Class constructor
        /// <param name="sr">barcode string resource</param>
        /// </summary>
        public QRReedSolomon(BarcodeSR sr): base (sr)
        {
            // QR codes use GF(256) built on the polynomial 285.
            gf256 = new Gf256(285);
        }
        #endregion Constructors


        #region EncoderReedSolomon
        /// <summary>
        /// method generates ECC bytes 
        /// construct new array wich should contain data codewords  fllowed 
        /// by ECC codewords for eah  block
        /// </summary>
        ///  <param name="codewords">after convertin message in signed numbers</param>
        ///  <param name="rsEccCodewords">the number of ecc block codewords</param>
        ///  <param name="rsBlockOrder">array containig error blocks descriptor</param>
        ///  <param name="maxDataCodewords">maximum number of data codewords in barcode</param>
        ///  <param name="maxCodewords">maximum number of codewords including error correction</param>
        /// <returns>The array of data codewords in location 0 to maxDataCodewords, followed 
        /// by ECC codewords for each  block </returns>
        public int[] GenerateErrorCorrectionCodewords(int[] codewords, int rsEccCodewords, int[] rsBlockOrder, int maxDataCodewords, int maxCodewords)
        {
            //divide data codewords to error-correction blocks, based up on a RSBlock table, accordingly with codewords lenght.
            //i transform message into a polynomial,
            //And generate the error correcting code for the message.

            
            byte[][] polinomial = SetPolinomial(rsEccCodewords);
            // Null when the generator table for this ECC count can't be loaded.
            if (polinomial == null)
            {
                return null;
            }

            //check max position and length of codewords array wich can be gernerated from ECC blocks
            //therefore we know these number in barcode structure, sizes of eccBlock, and ecc byte array are well knowns.
            int inputIndex = 0;
            int blockIndex = 0;
            byte[][] ecBlocks = new byte[rsBlockOrder.Length][];

            for (int i = 0; i < rsBlockOrder.Length; i++)
            {
                // The low byte of each entry is the block's total codeword count; minus the ECC
                // count gives its data length.
                ecBlocks[i] = new byte[(rsBlockOrder[i] & 0xff) - rsEccCodewords];
            }

            //Initialize the byte structure with the given
            //signed data codewords
            for (int i = 0; i < maxDataCodewords; i++)
            {
                //convert upored data codewords to ecc block reed solomon input bytes
                ecBlocks[blockIndex][inputIndex] = (byte)codewords[i];
                inputIndex++;
                //check the length of ecc block and move to the next block if lenght has reached its good lenght
                if (inputIndex >= (rsBlockOrder[blockIndex] & 0xff) - rsEccCodewords)
                {
                    inputIndex = 0;
                    blockIndex++;
                }
            }
            //------------------------------------------------------------
            //The main loop. This is the result to calculate the
            //error correction codewords, every time a polynomial is
            //calculated, this loop will process the byte structure
            //and move from the array
            //and calculate all blocks and byte nuber in erch block coefficients
            //------------------------------------------------------------
            blockIndex = 0;
            byte[][] ecBytesPerBlock = new byte[rsBlockOrder.Length][];
            for (int i = 0; i < rsBlockOrder.Length; i++)
            {
                // Works on a copy so ecBlocks keeps the data bytes for the final assembly.
                byte[] ecBytes = new byte[ecBlocks[i].Length];
                Array.Copy(ecBlocks[i], 0, ecBytes, 0, ecBlocks[i].Length);
                
                //a byte lenght is decreasing wile process reed solomon primal divider in this for loop     
                for (inputIndex = (rsBlockOrder[i] & 0xff) - rsEccCodewords; inputIndex > 0; inputIndex--)
                {
                    //take first byte and check if is it different form 0
                    byte firstByte = ecBytes[0];
                    // The generator row indexed by the leading byte is XORed into the rest, which
                    // cancels that leading term.
                    if (firstByte != 0)
                    {
                        //get the lenght of ecc byte array
                        byte[] sumOfBits = new byte[ecBytes.Length - 1];
                        //copy all bits from this array to new array lenght -1
                        Array.Copy(ecBytes, 1, sumOfBits, 0, ecBytes.Length - 1);
                        //take first byte from poli coefficint array
                        byte[] g = polinomial[firstByte & 0xff];
                        //calculate sum of ecc bits and part of matrix for GF calculation
                        ecBytes = GfArithmetics.CalculateSumOfBits(sumOfBits, g);
                    }
                    //element (BitArray(8 bits) 0000  0000) + ...
                    else if(rsEccCodewords < ecBytes.Length)
                    {
                        //msBit drops the leading zero element so lenght - 1
                        byte[] msBit = new byte[ecBytes.Length - 1];

                        Array.Copy(ecBytes, 1, msBit, 0, ecBytes.Length - 1);
                        //resize ecc byte array elements lenght
                        ecBytes = new byte[msBit.Length];
                        Array.Copy(msBit, 0, ecBytes, 0, msBit.Length);
                    }
                    else
                    {
                        //element (array[8bits]0000 0001)  + ...
                        //take elements from ecc byte array
                        byte[] bits = new byte[rsEccCodewords];
                        Array.Copy(ecBytes, 1, bits, 0, ecBytes.Length - 1);
                        //set last bit polinomal coefficients first place to zero
                        bits[rsEccCodewords - 1] = 0;
                        //resize ecc byte array
                        ecBytes = new byte[bits.Length];
                        Array.Copy(bits, 0, ecBytes, 0, bits.Length);
                    }
                }

                //store results in ecc Blocks bytes per array
                ecBytesPerBlock[i] = ecBytes;
            }
            //finally use all caclulated data to create reedSolomon result           
            return AssembleDataAndErrorCorrectionBytes(ecBlocks, ecBytesPerBlock, rsBlockOrder, maxDataCodewords, maxCodewords);
        }

        #endregion EncoderReedSolomon

        #region DecoderReedSolomon

        /// <summary>
        /// This is the first stage of decoding. The bytes of data per block are extracted,
        /// per each block a byte array containing all data codewordsis created.
        /// The method also split the error correction codewords.
        /// </summary>
        /// <param name="codewords">Signed data codewords</param>
        /// <param name="blocksOrder">The number of data codewords per each contributing block</param>
        /// <param name="eccNumberPerBlock">The number of ecc codewords per block</param>
        /// <param name="dataCodewordsPerBlock">Output parameter which is array containing all data codewords in each block</param>
        /// <returns>Array composed of arrays containing data codewords of each block</returns>
        internal static byte[][] DisassembleDataBlocksCodewords(byte[] codewords, byte[] blocksOrder, byte eccNumberPerBlock, out int[] dataCodewordsPerBlock)
        {
            //array of data codewords per each block.
            byte[][] dataBlocks = new byte[blocksOrder.Length][];
            dataCodewordsPerBlock = new int[blocksOrder.Length];
            //allocate the block data bytes.
            for (int i = 0; i < blocksOrder.Length; i++)
            {
                dataBlocks[i] = new byte[blocksOrder[i]];
            }

            //the maximal number of block data bytes.
            int maximalNumberOfDataBytesPerBlock = blocksOrder[0];
            //find the first block number which contains maximal number of data codewords per block
            int firstBlockHaveMaxDataBlocks = blocksOrder.Length;
            // Scans back from the end to the first block equal in size to block 0; the loop stops
            // at the first mismatch, so only the trailing run of equal sizes counts.
            while ((firstBlockHaveMaxDataBlocks > 0) && (blocksOrder[firstBlockHaveMaxDataBlocks - 1] != maximalNumberOfDataBytesPerBlock))
            {
                firstBlockHaveMaxDataBlocks--;
            }
            //calculate the minimal number of data codewords in a block.
            int minimalNumberOfDataBytesPerBlock = maximalNumberOfDataBytesPerBlock - eccNumberPerBlock;

            //distribute the data codewords to blocks: first the blocks of minimal size, the rest to the bigger blocks
            //which begin from the block number found earlier (firstBlockHaveMaxDataBlocks)
            int input = 0;
            // Interleaved reading: the i-th byte of every block in turn.
            for (int i = 0; i < minimalNumberOfDataBytesPerBlock; i++)
            {
                for (int b = 0; b < blocksOrder.Length; b++)
                {
                    dataBlocks[b][i] = codewords[input++];
                }
            }
            //assign the minimal number of data codewords for each byte array block.
            for (int x = 0; x < firstBlockHaveMaxDataBlocks; x++)
            {
                dataCodewordsPerBlock[x] = minimalNumberOfDataBytesPerBlock;
            }

            //in the rest bigger blocks distribute the rest of data codewords
            for (int x = firstBlockHaveMaxDataBlocks; x < blocksOrder.Length; x++)
            {
                // Longer blocks each carry one extra data byte, read after the shared rows.
                dataBlocks[x][minimalNumberOfDataBytesPerBlock] = codewords[input++];
                //the number of data bytes for this block will be bigger by 1.
                dataCodewordsPerBlock[x] = minimalNumberOfDataBytesPerBlock + 1;
            }

            //distribute block error correction bytes
            for (int y = minimalNumberOfDataBytesPerBlock; y < dataBlocks[0].Length; y++)
            {
                for (int x = 0; x < blocksOrder.Length; x++)
                {
                    int offset = x < firstBlockHaveMaxDataBlocks ? y : y + 1;
                    dataBlocks[x][offset] = codewords[input++];
                }
            }

            return dataBlocks;
        }


        /// <summary>
        /// This function decodes the given data codewords and corrects its corresponding number of error correction codewords,
        /// so that combined they make a correct SR stream, example >> 
        /// SR stream of data codewords after applying Reed Solomon error correction becomes Reed Solomon protected SR stream 
        /// (error codewords are added together with error correction codewords) so receiver gets SR data stream which actually is
        /// not broken thanks to Reed Solomon error correction.
        /// Algorithm use GF 256 arythmetics calculation for finding error correction bytes 
        /// and correction data bytes
        /// </summary>
        /// <param name="blockDataBytes">Array of data codewords per given block</param>
        /// <param name="eccNumber">The number of bytes used for error correction per block</param>
        /// <returns>True if decoding was successful, false otherwise</returns>
        internal bool CorrectBlockDataBytes(byte[] blockDataBytes, int eccNumber)
        {
           
            int[] errors = new int[eccNumber];
            //check session is there any error
            bool hasError = false;

            //convert array from byte into int 
            int[] coefficients = new int[blockDataBytes.Length];
            int coefficientsLenght = 0;
            foreach (byte b in blockDataBytes)
            {
                coefficients[coefficientsLenght++] = b;
            }
            //evaluate the polynomial
            for (int i = 0; i < eccNumber; i++)
            {
                int eval = gf256.CalculatePolynomialAt(coefficients, gf256.GetALog(i));
                errors[errors.Length - 1 - i] = eval;
                if (eval != 0)
                {
                    hasError = true;
                }
            }

            //there is no error, no need to correct data bytes.
            if (!hasError)
            {
                // All syndromes zero means the block is a valid codeword and is left unchanged.
                return true;
            }

            // x^eccNumber as highest-first coefficients, the first input to the Euclidean
            // algorithm.
            int[] errorcorectionCoefficients = Gf256.GetMonomialCoefficients(eccNumber, 1);

            if (errorcorectionCoefficients == null)
            {
                return false;
            }
            // Yields the error locator and the error evaluator, or null when the errors can't be
            // solved.
            int[][] EuclideanAlgorithmParameters = RunEuclideanAlgorithm(errorcorectionCoefficients, errors, eccNumber);
            if (EuclideanAlgorithmParameters == null)
            {
                return false;
            }


            //Forney algorithm

            int[] errorLocator = EuclideanAlgorithmParameters[0];
            int[] errorEvaluator = EuclideanAlgorithmParameters[1];

            // Null when the locator's roots don't match its degree, which means too many errors.
            int[] errorPositions = FindErrorPositions(errorLocator);
            //since RS algorithm only works withit right set of coefficients as imput, when we will get all corection data additionally we can check 
            // both sets ECC and data and calculate error size  
            int[] errorSizes = errorPositions == null ? null : FindErrorsSize(errorEvaluator, errorPositions);

            if ((errorPositions == null) || (errorSizes == null))
            {
                return false;
            }
            //correct the data
            for (int i = 0; i < errorPositions.Length; i++)
            {
                // Log of a locator is the power of x; indices are highest first, so the offset
                // counts back from the end.
                int offset = blockDataBytes.Length - 1 - gf256.GetLog(errorPositions[i]);
                if (offset < 0)
                {
                    return false;
                }
                //correct the byte at the found error position
                blockDataBytes[offset] = (byte)GfArithmetics.Difference(coefficients[offset], errorSizes[i]);
            }
            return true;
        }


        /// <summary>
        /// evaluate correctionEvaluator
        /// </summary>
        /// <param name="errorEvaluator">errorEvaluator</param>
        /// <param name="errorPositions">errorPositions</param>
        /// <returns>Error Sizes</returns>
        private int[] FindErrorsSize(int[] errorEvaluator, int[] errorPositions)
        {
            int numberOfErrors = errorPositions.Length;
            int[] errorMagnitudes = new int[numberOfErrors];

            for (int i = 0; i < numberOfErrors; i++)
            {
                int position = gf256.Inverse(errorPositions[i]);
                int denominator = 1;
                for (int j = 0; j < numberOfErrors; j++)
                {
                    if (i != j)
                    {
                        denominator = gf256.Product(denominator, GfArithmetics.Sum(1, gf256.Product(errorPositions[j], position)));
                    }
                }

                // Inverse throws ArithmeticException if the denominator is zero.
                errorMagnitudes[i] = gf256.Product(gf256.CalculatePolynomialAt(errorEvaluator, position), gf256.Inverse(denominator));
            }
            return errorMagnitudes;
        }

        /// <summary>
        /// Compute the error locations. The Chien search algorithm is used.
        /// </summary>
        /// <param name="errorLocator">E(x) - Locator</param>
        /// <returns>An array of error locations</returns>        
        private int[] FindErrorPositions(int[] errorLocator)
        {
            int numberOfErrors = errorLocator.Length - 1;
            // One error: the locator has degree 1 and its leading coefficient is returned as the
            // location.
            if (numberOfErrors == 1)
            {
                return new int[] { errorLocator[0] };
            }
            int[] errorLocations = new int[numberOfErrors];
            int istart = 0;
            //Chien search algorithm for finding error positions
            for (int i = 1; i < Gf256.GfNumber && istart < numberOfErrors; i++)
            {
                if (gf256.CalculatePolynomialAt(errorLocator, i) == 0)
                {
                    errorLocations[istart] = gf256.Inverse(i);
                    istart++;
                }
            }
            // Fewer roots than the degree means the errors can't be located.
            if (istart != numberOfErrors)
            {
                return null;
            }
            return errorLocations;
        }

        /// <summary>
        /// Runs Euclidean algorithm with array of polynomial coefficients
        ///  aCoefficients and bCoefficients.
        /// </summary>
        /// <param name="aCoefficients">A coefficients</param>
        /// <param name="bCoefficients">B coefficients</param>
        /// <param name="degree">R stop degree</param>
        /// <returns>Two polynomial coefficients arrays in array</returns>
        private int[][] RunEuclideanAlgorithm(int[] aCoefficients, int[] bCoefficients, int degree)
        {
            int[] primal = aCoefficients;
            int[] secondary = bCoefficients;
            if (secondary.Length > primal.Length)
            {
                int[] temp = secondary;
                secondary = primal;
                primal = temp;
            }
            int[] tempR = primal;
            int[] r = secondary;
            int[] tempST = new int[] { 1 };
            int[] sti = new int[1];
            int[] sti1T = new int[1];
            int[] sti1 = new int[] { 1 };
            // Loops while the remainder length exceeds half the ECC count, that is while its
            // degree is at least degree / 2.
            while (r.Length > degree / 2)
            {

                int[] tempTempR = tempR;
                int[] tempTempST = tempST;
                int[] tempTempT = sti1T;
                tempR = r;
                tempST = sti;
                sti1T = sti1;


                // A zero remainder before the stopping degree means the syndromes can't be
                // decoded.
                if ((tempR.Length == 1) && (tempR[0] == 0))
                {
                    return null;
                }

                r = tempTempR;
                int[] q = new int[] { 0 };
                int denominatorLeadingTerm = tempR[0];
                int gf = gf256.Inverse(denominatorLeadingTerm);
                // Long division of the previous remainder by the current one, leading terms
                // cancelled one after another.
                while ((r.Length >= tempR.Length) && (r.Length != 0 || r[0] != 0))
                {
                    int degreeDiff = r.Length - tempR.Length;
                    int scale = gf256.Product(r[0], gf);
                    q = GfArithmetics.Sum(q, Gf256.GetMonomialCoefficients(degreeDiff, scale));
                    r = GfArithmetics.Sum(r, gf256.MultiplyByMonomial(tempR, degreeDiff, scale));
                    if (r == null ||q == null)
                    {
                        return null;
                    }
                }

                // Updates the Bezout coefficient sequences with the new quotient; sti1 becomes the
                // unnormalised locator.
                sti = GfArithmetics.Sum(gf256.Product(q, tempST), tempTempST);
                sti1 = GfArithmetics.Sum(gf256.Product(q, sti1T), tempTempT);
            }


            // Last element is the constant term; the locator is scaled so it becomes 1, and a zero
            // constant term can't be scaled.
            int sigmaTildeAtZero = sti1[sti1.Length - 1];
            if (sigmaTildeAtZero == 0)
            {
                return null;
            }
            int inverse = gf256.Inverse(sigmaTildeAtZero);
            int[] sigma = gf256.Product(sti1, inverse);
            int[] omega = gf256.Product(r, inverse);
            return new int[][] { sigma, omega };
        }
        #endregion DecoderReedSolomon

        #region OtherMethods
        /// <summary>
        /// This function gets ECC size and returns polynomial function of coefficients * x(0,255) for 
        /// Galois Field 256(256 bit arythmetics) 
        /// </summary>
        /// <param name="eccCodewordsNumber">the number of ecc codewords</param>
        /// <returns>Array of arrays with rs polinomial definition</returns>
        private static byte[][] SetPolinomial(int eccCodewordsNumber)
        {
            byte[][] polCoefficients = new byte[Gf256.GfNumber][];
            //create polinomial elements array
            for (int i = 0; i < 256; i++)
            {
                polCoefficients[i] = new byte[eccCodewordsNumber];
            }
            try
            {
                MemoryStream stream = new MemoryStream(ResourceHelper.GetResourceBytes("RSP" + eccCodewordsNumber));
                StreamReader streamReader = new StreamReader(stream);

                for (int i = 0; i < Gf256.GfNumber; i++)
                {
                    polCoefficients[i] = Convert.FromBase64String((streamReader.ReadLine()));
                }
                streamReader.Close();
                stream.Close();

            }
            catch
            {
                return null;
            }
            return polCoefficients;
        }

        /// <summary>
        /// Generation of ECC bytes
        /// </summary>
        /// <param name="ecDataBytesPerBlock">Array of data codewords per block</param>
        /// <param name="ecBytesPerBlock">Array of error correction codewords per block</param>
        /// <param name="rsBlockOrder">Array containing ECC block parameters</param>
        /// <param name="maxDataCodewords">Maximum number of data codewords</param>
        /// <param name="maxCodewords">Maximum number of codewords including error correction</param>
        /// <returns>Result consist of both data and error correction codewords</returns>
        private static int[] AssembleDataAndErrorCorrectionBytes(byte[][] ecDataBytesPerBlock, byte[][] ecBytesPerBlock, int[] rsBlockOrder, int maxDataCodewords, int maxCodewords)
        {
            int index = 0;
            int maxInputBlockIndex = 0;
            //create final result array
            int[] result = new int[maxCodewords];
            int blockIndex = 0;
            while (index < maxDataCodewords)
            {
                blockIndex = 0;
                while (blockIndex < rsBlockOrder.Length)
                {
                    //add data byte of this block
                    if (ecDataBytesPerBlock[blockIndex].Length > maxInputBlockIndex)
                    {
                        // The & 0xff keeps the value as an unsigned 0-255 integer.
                        result[index] = ecDataBytesPerBlock[blockIndex][maxInputBlockIndex] & 0xff;
                        index++;
                    }
                    blockIndex++;
                }
                //move to next byte position in the blocks
                maxInputBlockIndex++;
            }

            //move to calcullated error correction bytes of the blocks
            maxInputBlockIndex = 0;
            // ECC bytes are interleaved the same way until the result is full.
            while (index < maxCodewords)
            {
                blockIndex = 0;
                while (blockIndex < rsBlockOrder.Length)
                {
                    if (ecBytesPerBlock[blockIndex].Length > maxInputBlockIndex)
                    {
                        result[index] = ecBytesPerBlock[blockIndex][maxInputBlockIndex] & 0xff;
                        index++;
                    }
                    blockIndex++;
                }
                maxInputBlockIndex++;
            }
            return result;
        }

        #endregion OtherMethods

    }

    #region ReedSolomon
    /// <summary>
    /// Class implement only coding functionality of Reed Solomon aloritm for pdf 417
    /// </summary>
    internal class ReedSolomon
    {
     

        #region Fields
        private BarcodeSR _sr;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Class constructor
        /// <param name="sr">barcode string resource</param>
        /// </summary>
        public ReedSolomon(BarcodeSR sr)
        {
            _sr = sr;
        }
        #endregion Constructors


        #region ReedSolomonCreateter
        /// <summary>
        /// Method check pssible errors and calculate checkwords 
        /// using Reed - Solomon(x^k+p1*x^k-1+....+pk) base algoritm
        /// </summary>
        /// <param name="data">codewords array</param>
        /// <param name="startIndex">index where checkwords should be located, literature defines this index like star polynom index poz. </param>
        /// <param name="checkwordsNumber">number of checkwords</param>
        /// <param name="p">coefficients</param>
        /// <param name="gf">object implements all galois field 256(points up to 256 bits) gaometry </param>
        public void CalculateCheckwords(int[] data, int startIndex, int checkwordsNumber, int[] p, GfArithmetics gf)
        {
            //check arguments data legth which should containe default startIndex element what is data description
            //for PDF - 417 this should be default in 0 index so startIndex = 1 
            if (data.Length < startIndex + checkwordsNumber)
            {
                throw new ArgumentException(_sr.GetString("EncodingError"));
            }

            //initialize destination array for  codewords locations [n]Error (n+1)correction
            for (int i = startIndex; i < startIndex + checkwordsNumber; i++)
            {
                //first however all elements should be filled by non initialized code words values for toCode 
                //(All data sets include this non initialized codewords)
                data[i] = 0;
            }

            for (int i = 0; i < startIndex; i++)
            {
                //and do calculation of codewords according to given input symbol ECC lenght
                //get k^x+k-1  (k^x+k-1)*((k^x) + p1*(k^x-1) + p2*()k^x-3 + .. + pk)
                int t1 = GfArithmetics.Sum(data[startIndex], data[i]);
                for (int j = 0; j < checkwordsNumber - 1; j++)
                {
                    //store calculated elements in check words
                    data[startIndex + j] = GfArithmetics.Sum(data[startIndex + j + 1], gf.Product(t1, p[j]));
                }
                // The last register cell has nothing shifted into it, so it takes only the
                // feedback product.
                data[startIndex + checkwordsNumber - 1] = gf.Product(t1, p[checkwordsNumber - 1]);
            }
        }
        #endregion ReedSolomonCreateter
    }
    #endregion ReedSolomon
}
