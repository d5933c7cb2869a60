/*
 * Corrects PDF417 codewords with a Reed-Solomon decoder over the 929-element prime field. The
 * static constructor builds exponent and log tables once, and all field arithmetic goes through
 * them. CorrectErasuresAndErrors runs a fixed sequence: syndromes, an erasure locator extended by
 * a Berlekamp-Massey loop, a log-form locator, a Chien root search, the evaluator polynomial, and
 * Forney magnitudes subtracted from the data in place. Polynomials pass between steps either as
 * field values or as logs, with A0 standing for the log of zero, so the steps must run in this
 * order. The result is the count of located symbols or -1, and the found positions are copied into
 * the erasure array.
 */
using Infragistics.Controls.Barcodes;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// Class has all the functionality for Reed Sulomon error correction algorithm.
	/// </summary>
	internal class Pdf417ReedSolomon
	{
		#region Internal methods

		#region CorrectErasuresAndErrors
		/// <summary>
		/// Correct codewords using Reed Sulomon algorithm.
		/// </summary>
		/// <param name="data">Return array of code words (data and error).</param>
		/// <param name="erasuresPositions">Not null if it is need to correct erasures - positions of codewords with errors.</param>
		/// <param name="dataCodewordsNumber">Number of codewords with data.</param>
		/// <param name="errorCodewordsNumber">Number of correction codewords (error).</param>
		/// <returns>Number of corrected codewords.</returns>
		internal static int CorrectErasuresAndErrors(int[] data, int[] erasuresPositions, int dataCodewordsNumber, int errorCodewordsNumber)
		{
			// Only the first dataCodewordsNumber entries are checked, and any value above 929
			// returns -1 before a table lookup uses it.
			for (int i = 0; i < dataCodewordsNumber; i++)
			{
				if (data[i] > 929)
					return Error;
			}

			// Finding errors.
			int[] s = CalculateSyndromes(data, dataCodewordsNumber, errorCodewordsNumber);

			// A null result means every syndrome was zero, so nothing is changed and 0 is
			// returned.
			if (s == null)
				return Finish(erasuresPositions, 0, null);
			
			int erasuresNumber = erasuresPositions == null? 0 : erasuresPositions.Length;

			// Finding error location polynomial.
			int[] lambda = CalculateLambda(s, erasuresPositions, erasuresNumber, errorCodewordsNumber, dataCodewordsNumber);
			// Besides returning the degree, this call rewrites lambda in place into log form,
			// which the root search and the evaluator both expect.
			int degLambda = ComputeDegreeLamda(errorCodewordsNumber, lambda);

            // Finding error and erasure locations.
            int count = 0; // number of erasures and errors
            int[] loc = new int[StackMemorySize];
            // The method writes root exponents into loc and returns the positions A0 - exponent,
            // called root here. CorrectErrorValues receives the two arrays under its own parameter
            // names.
            int[] root = FindRootsOfLocatorPolynomial(dataCodewordsNumber, errorCodewordsNumber, lambda, degLambda, ref loc, ref count);

            // The locator must have exactly as many roots as its degree, or the word is treated as
            // uncorrectable.
            if (degLambda != count || root == null)
				return Finish(erasuresPositions, Error, root);

			// Finding error evaluator actual polynomial.
			int degOmega = 0;
			int[] omega = ComputeEvaluatorPoly(errorCodewordsNumber, s, lambda, degLambda, ref degOmega);

			// Fixing errors by magnitudes based on Forney's formula.
			if (!CorrectErrorValues(data, dataCodewordsNumber, omega, degOmega, loc, count, root))
				return Finish(erasuresPositions, Error, root);

			return Finish(erasuresPositions, count, root);
		}
		#endregion CorrectErasuresAndErrors

		#endregion Internal methods

		#region Private Fields

		private const int Prim = 1;
		/// <summary>
		/// Order of the multiplicative group of GF(929). It also marks the log of zero, and
		/// exponents are reduced modulo it.
		/// </summary>
		private const int A0 = 0x03a0;			// Results in a 929 size Galois Eld.
		private const int Ldec = 1;				// Recursion step.
		private const int Error = -1;
		private const int StackMemorySize = 2048;
		/// <summary>
		/// AlphaTo[i] holds 3^i mod 929, and IndexOf is the matching log table.
		/// </summary>
		private static readonly int[] AlphaTo;
		private static readonly int[] IndexOf;

		#endregion Private Fields

		#region Constructor
		/// <summary>
		/// b walks the powers of 3 modulo 929: AlphaTo[0]=1, AlphaTo[1]=3, AlphaTo[2]=9, so
		/// IndexOf[9]=2.
		/// </summary>
		static Pdf417ReedSolomon()
		{
			AlphaTo = new int[1024];
			IndexOf = new int[1024];

			int b = 1;
			IndexOf[Prim] = A0;

			for (int i = 0; i < A0; i++)
			{
				AlphaTo[i] = b;

				if (b < A0 + 1 && i != A0)
				{
					IndexOf[b] = i;
				}

				// prim = 3, see Viterbi, Error Correcting Codes,... page 254.
				b = (b * 3) % (A0 + 1);
			}

			// Zero has no log, so A0 marks it, and every loop that skips A0 coefficients relies on
			// this. AlphaTo[A0] is 1 because 3^928 ≡ 1 mod 929.
			IndexOf[0] = A0;
			AlphaTo[A0] = 1;
			IndexOf[A0 + 1] = A0;
		}
		#endregion Constructor

		#region Private methods

		/// <summary>
		/// Converts lambda[0..errorCodewordsNumber] to logs in place and returns the highest index
		/// whose coefficient is nonzero. For example, coefficients 1, 5, 0 give degree 1.
		/// </summary>
		private static int ComputeDegreeLamda(int errorCodewordsNumber, int[] lambda)
		{
			int degLambda = 0;

			for (int i = 0; i < errorCodewordsNumber + Ldec; i++)
			{
				lambda[i] = IndexOf[lambda[i]];

				if (lambda[i] != A0)
				{
					degLambda = i;
				}
			}

			return degLambda;
		}

		/// <summary>
		/// For each root exponent root[i], num evaluates the sum of omega_j·α^((j+1)·root[i]), and
		/// num2 multiplies (1 - α^(root[i]-root[j])) over the other roots. The quotient num/num2 is
		/// subtracted from the codeword at dataCodewordsNumber - loc[i].
		/// </summary>
		private static bool CorrectErrorValues(int[] data, int dataCodewordsNumber, int[] omega, int degOmega, int[] root, int count, int[] loc)
        {
		    for (int i = count - 1; i >= 0; i--)
            {
		       int j;
		       int	num = 0;

                for (j = degOmega; j >= 0; j--)
                {
			        if (omega[j] != A0)
                    {
                        num = (num + AlphaTo[ModBase(omega[j] + (j + Ldec) * root[i])]) % (A0 + 1);
                    }
                }

                int num1 = 1;
                int num2 = 1;

                for (j = 0; j < count; j++)
                {
                    if (j != i)
                    {
                        // (930 - x) % 929 is 1 - x in the field. A0 is added before root[j] is
                        // subtracted so that ModBase gets a nonnegative value.
                        int t = (930 - AlphaTo[ModBase(A0 - root[j] + root[i])]) % (A0 + 1);
                        num2 = AlphaTo[ModBase(IndexOf[num2] + IndexOf[t])];
                    }
                }

				// Two equal root exponents make a factor zero, and the division cannot be done.
				if (num2 == 0) 
					return false;	       
		       
                // Division done in logs: log num + log num1 (0, since num1 is 1) + A0 - log num2.
                int temp = (AlphaTo[ModBase(IndexOf[num] + IndexOf[num1] + (A0 + Ldec) - 1 - IndexOf[num2])]) % (A0 + 1);

                // A zero num maps through IndexOf to A0 and would still give a nonzero temp, so it
                // is skipped here.
                if (num != 0 && loc[i] < dataCodewordsNumber + Ldec)
                {
                    // Maps back to the index the syndrome loop weighted. With 10 codewords, a root
                    // at exponent 925 gives loc 3 and index 7, the entry weighted by α^3.
                    int tmp = dataCodewordsNumber - loc[i];

					if (tmp < dataCodewordsNumber + Ldec)
					{
				        // Subtracts modulo 929, adding 929 first so the result stays nonnegative.
				        data[tmp] = (data[tmp] + A0 + 1 - temp) % (A0 + 1);
					}
                }
            }

		    return true;
        }

        /// <summary>
        /// Builds omega as syndromes times lambda, truncated to errorCodewordsNumber terms. Odd-j
        /// products are subtracted and even-j products added. Inputs and output are logs, and
        /// degOmega ends at the last nonzero coefficient.
        /// </summary>
        private static int[] ComputeEvaluatorPoly(int errorCodewordsNumber, int[] s, int[] lambda, int degLambda, ref int degOmega)
        {
            int[] omega = new int[StackMemorySize + Ldec];

            for (int i = 0; i < errorCodewordsNumber; i++)
            {
                int num1 = 0;

	            for (int j = (degLambda < i)? degLambda : i; j >= 0; j--)
				{
					if ((s[i + 1 - j] != A0) && (lambda[j] != A0))
                    {
						if (j % 2 == 1)
						{
			                num1 = (num1 + A0 + Ldec - AlphaTo[ModBase(s[i + Ldec - j] + lambda[j])]) % (A0 + Ldec);
						}
						else
						{
							num1 = (num1 + AlphaTo[ModBase(s[i + Ldec - j] + lambda[j])]) % (A0 + Ldec);
						}
			        }
		        }

				if (num1 != 0)
				{
					degOmega = i;
				}

	            omega[i] = IndexOf[num1];
			}

			omega[errorCodewordsNumber] = A0;
            return omega;
        }

        /// <summary>
        /// Tries exponents 1 through A0+1. Each step multiplies coefficient k by α^k, so the
        /// alternating sum num1 evaluates the locator at that step. Each zero records i in root and
        /// A0 - i in the returned array. The search returns null on more roots than check codewords
        /// and stops once degLambda roots are found.
        /// </summary>
        private static int[] FindRootsOfLocatorPolynomial(int dataCodewordsNumber, int errorCodewordsNumber, int[] lambda, int degLambda, ref int[] root, ref int count)
        {
            int[] loc = new int[StackMemorySize];
            int[] locator = new int[StackMemorySize + Ldec];

            for (int i = errorCodewordsNumber - Ldec; i >= 0; i--)
            {
                locator[i + Ldec] = lambda[i + Ldec];
            }

            for (int i = Ldec, j = dataCodewordsNumber - Ldec; i <= A0 + Ldec; i++)
            {
                int num1 = Ldec;

                for (int k = degLambda; k > 0; k--)
                {
                    if (locator[k] != A0)
                    {
                        locator[k] = ModBase(locator[k] + k);

                        if (degLambda != 1)
                        {
                            if (k % 2 == 0)
                            {
                                num1 = (num1 + AlphaTo[locator[k]]) % (A0 + Ldec);
                            }
                            else
                            {
								num1 = (num1 + A0 + Ldec - AlphaTo[locator[k]]) % (A0 + Ldec);
                            }
                        }
                        else
                        {
                            // With one coefficient, a root is found exactly when α^locator[1]
                            // equals 1, so that value is turned into 0.
                            num1 = AlphaTo[locator[k]] % (A0 + Ldec);

                            if (num1 == Ldec)
                            {
                                num1--;
                            }
                        }
                    }
                }

                if (num1 == 0)
                {
                    root[count] = i;
                    loc[count] = A0 - i;

                    if (count < errorCodewordsNumber)
                    {
                        count = count + Ldec;
                    }
                    else
                    {
                        return null;
                    }
                }

				j = j == 0 ? dataCodewordsNumber - 1 : j - Ldec;

                if (count == degLambda)
                {
                    break;
                }
            }

            return loc;
        }

        /// <summary>
        /// Starts from 1 and multiplies in (1 + α^p·x) for each erasure position p, keeping plain
        /// field values. The result seeds the Berlekamp-Massey loop.
        /// </summary>
        private static int[] CalculateLambda(int[] s, int[] erasuresPositions, int erasuresNumber, int errorCodewordsNumber, int dataCodewordsNumber)
        {
			int[] lambda = new int[StackMemorySize + Ldec];
            lambda[0] = Ldec;

			//if erasures is zero, the subrutine is not executed
            if (erasuresNumber > 0)
            {
                lambda[1] = AlphaTo[ModBase(erasuresPositions[0])];

                for (int i = Ldec; i < erasuresNumber; i++)
                {
					int tmp = ModBase(erasuresPositions[i]);

                    // Runs downward so each lambda[j] is updated from the old lambda[j-1] before
                    // that entry changes.
                    for (int j = i + Ldec; j > 0; j--)
                    {
                        int num1 = IndexOf[lambda[j - Ldec]];

                        if (num1 != A0)
						{
							lambda[j] = (lambda[j] + AlphaTo[ModBase(tmp + num1)]) % (A0 + Ldec);
						}
                    }
                }
            }

            return DetermineErrorErasureLocatorPolynomial(s, lambda, erasuresNumber, errorCodewordsNumber);
        }

        /// <summary>
        /// For each degree from erasuresNumber+1 to errorCodewordsNumber, computes the discrepancy
        /// num from lambda and the syndromes. It then updates lambda using num2, a log-form
        /// correction polynomial. count tracks the current locator length.
        /// </summary>
        private static int[] DetermineErrorErasureLocatorPolynomial(int[] s, int[] lambda, int erasuresNumber, int errorCodewordsNumber)
        {
            int[] num1 = new int[StackMemorySize + Ldec];
            int[] num2 = new int[StackMemorySize + Ldec];

            for (int i = 0; i < (errorCodewordsNumber + Ldec); i++)
            {
                num2[i] = IndexOf[lambda[i]];
            }

            int degree = erasuresNumber;
            int count = erasuresNumber;

            while ((++degree) <= errorCodewordsNumber)
            {
                int num = 0;

                for (int i = 0; i < degree; i++)
                {
                    if ((lambda[i] != 0) && (s[degree - i] != A0))
                    {
                        if (i % 2 == 1)
						{
							num = (num + AlphaTo[ModBase(IndexOf[lambda[i]] + s[degree - i])]) % (A0 + Ldec);
						}
						else
						{
							num = (num + A0 + Ldec - AlphaTo[ModBase(IndexOf[lambda[i]] + s[degree - i])]) % (A0 + Ldec);
						}
                    }
                }

                num = IndexOf[num];

                // A zero discrepancy leaves lambda unchanged and multiplies num2 by x.
                if (num == A0)
                {
                    for (int i = errorCodewordsNumber - Ldec; i >= 0; i--)
                    {
                        num2[i + Ldec] = num2[i];
                    }

                    num2[0] = A0;
                }
                else
                {
                    num1[0] = lambda[0];

                    for (int i = 0; i < errorCodewordsNumber; i++)
                    {
                        if (num2[i] != A0)
						{
							num1[i + Ldec] = (lambda[i + Ldec] + AlphaTo[ModBase(num + num2[i])]) % (A0 + Ldec);
						}
						else
						{
							num1[i + Ldec] = lambda[i + Ldec];
						}
                    }

                    // When 2·count ≤ degree + erasures - 1, the length becomes degree + erasures -
                    // count, and num2 becomes the old lambda divided by the discrepancy.
                    if ((2 * count) <= ((degree + erasuresNumber) - Ldec))
                    {
                        count = (degree + erasuresNumber) - count;

                        for (int i = 0; i <= errorCodewordsNumber; i++)
                        {
                            if (lambda[i] == 0)
                            {
                                num2[i] = A0;
                            }
                            else
                            {
								num2[i] = ModBase(IndexOf[lambda[i]] - num + A0 + Ldec - 1);
                            }
                        }
                    }
                    else
                    {
                        for (int i = errorCodewordsNumber - Ldec; i >= 0; i--)
                        {
                            num2[i + Ldec] = num2[i];
                        }

                        num2[0] = A0;
                    }

                    // lambda is replaced only after num2 has been built from the old lambda.
                    for (int i = errorCodewordsNumber + Ldec - 1; i >= 0; i--)
                    {
                        lambda[i] = num1[i];
                    }
                }
            }
            return lambda;
        }

        /// <summary>
        /// Syndrome j is the sum of data[n-i]·α^(j·i) for i = 1..n, so the last entry is weighted
        /// α^j. Zero codewords have no log and are skipped. The result is log-form syndromes, or
        /// null when all are zero.
        /// </summary>
        private static int[] CalculateSyndromes(int[] data, int dataCodewordsNumber, int errorCodewordsNumber)
        {
			int[] s = new int[StackMemorySize + Ldec];

			int tmp;
			for (int i = Ldec; i <= dataCodewordsNumber; i++)
            {				
				if (data[dataCodewordsNumber - i] != 0)
				{
					tmp = IndexOf[data[dataCodewordsNumber - i]];

					for (int j = Ldec; j <= errorCodewordsNumber; j++)
					{
						s[j] = (s[j] + AlphaTo[ModBase(tmp + j * i)]) % (A0 + Ldec);
					}
				}
            }

            int num2 = 0;

            for (int i = Ldec; i <= errorCodewordsNumber; i++)
            {
                num2 |= s[i];
                s[i] = IndexOf[s[i]];
            }

            if (num2 != 0)
                return s;

            return null;
        }

        /// <summary>
        /// Copies up to count positions into erasuresPos, bounded by its length, and returns count.
        /// With -1 or 0, nothing is copied.
        /// </summary>
        private static int Finish(int[] erasuresPos, int count, int[] loc)
        {
            if (erasuresPos != null && loc != null)
            {
                for (int i = 0; i < count; i++)
                {
                    if (erasuresPos.Length > i)
                    {
                        erasuresPos[i] = loc[i];
                    }
                }
            }

            return count;
        }

		/// <summary>
		/// Exponents wrap at 928 because α^928 = 1. C#'s % keeps negatives negative, so the
		/// exponent must not be negative.
		/// </summary>
		private static int ModBase(int x)
		{
			return x % A0;
		}

		#endregion Private methods
	}
}
