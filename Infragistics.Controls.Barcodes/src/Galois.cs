using System;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Class contains implementation of GF(q) arythmetics for q = 2 exp m, base on q = 2 elements field (0 and 1)
    /// </summary>
    public class Gf256 : GfArithmetics
    {
        /// <summary>
        /// N = GfNumber - 1
        /// </summary>
        public const int N = GfNumber - 1;
        /// <summary>
        /// Field size; log and antilog tables have this many entries and nonzero exponents wrap
        /// modulo 255.
        /// </summary>
        public const int GfNumber = 256;

        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="primePolynom">primePolinom which should be used to create poli base for the Galois Field</param>
        public Gf256(int primePolynom): base( GfNumber)
        {
            // The tables must exist before Product, Quotient, Inverse, GetLog or GetALog are
            // called.
            CreateLogArrays ( primePolynom );
        }

        #region GfEncoder

        /// <summary>
        /// Method calculate polynomial value at specified power ( field base should be 2, 
        /// becouse of algorithm can use only GF operations 
        /// like addition, substruction, modify and division 
        /// which are predefined for 2^m bits arythmetics
        /// </summary>
        /// <param name="polynomialCoefficients">array of polynomial coefficients</param>
        /// <param name="point">base for power</param>
        /// <returns>Polynomial value in specified point</returns>
        internal int CalculatePolynomialAt(int[] polynomialCoefficients, int point)
        {
            //check params
            if (polynomialCoefficients.Length == 0)
            {
                // An empty polynomial evaluates to zero.
                return 0;
            }
            if (point == 0)
            {
                // Index 0 holds the highest-degree coefficient, so the constant term is the last
                // item and is the value at zero.
                return polynomialCoefficients[polynomialCoefficients.Length - 1];
            }

            int polynomialCoefficientsLenght = polynomialCoefficients.Length - 1;
            int result = 0;
            //perform calculating for base 1
            if (point == 1)
            {
                // At 1 every power is 1, so the value is the XOR of all coefficients.
                for (int i = 0; i <= polynomialCoefficientsLenght; i++)
                {
                    //polynomial coeficients are multply by 1
                    result = GfArithmetics.Sum(result, polynomialCoefficients[i]);
                }
                return result;
            }
            //all other bases needs to be calculating tru the alhoritm below
            result = polynomialCoefficients[0];
            // Horner's scheme from the highest coefficient down: result = result * point + next.
            // Example: {2, 3} at 4 gives Product(4, 2) XOR 3.
            for (int i = 1; i <= polynomialCoefficientsLenght; i++)
            {
                /*algoritm divides lineary polynomial function multiply operation to 
                 * serial doing additions belong to * example => add ( (P1X1 * X0) + P2X2)) 
                 * (; add is function calling in processing for loop to add tmp sum 
                 * by next element of array and store new sum in tmpsum variable which 
                 * will be added by next array element 
                 */
                result = GfArithmetics.Sum(Product(point, result), polynomialCoefficients[i]);
            }
            return result;
        }

        #endregion GfEncoder


        #region DecoderGf

        /// <summary>
        /// multiply polynomial by monomial with specified coefficients and degree 
        /// 
        /// </summary>
        /// <param name="coefficients">polynomial coefficients</param>
        /// <param name="degree">monomial degree</param>
        /// <param name="monomialCoef">monomial coefficients</param>
        /// <returns>Product coefficients</returns>
        internal int[] MultiplyByMonomial(int[] coefficients, int degree, int monomialCoef)
        {
            // A negative degree yields null; callers must check for it.
            if (degree < 0)
            {
                return null;
            }
            // A zero multiplier gives the zero polynomial as a single zero coefficient.
            if (monomialCoef == 0)
            {
                return new int[1];
            }
            int size = coefficients.Length;
            //create product monomial coefficients array  
            int[] product = new int[size + degree];
            for (int i = 0; i < size; i++)
            {
                //multiply Pi * monomialCoefficient in x^degree
                product[i] = Product(coefficients[i], monomialCoef);
            }
            return product;
        }

        /// <summary>
        /// returns monomial coefficients array
        /// first item of array contains the monomial coefficient,
        /// all other items are zero
        /// </summary>
        /// <param name="degree">monomial max degree</param>
        /// <param name="coefficient">monomial coefficients</param>
        /// <returns>array of monomial coeffcients</returns>
        internal static int[] GetMonomialCoefficients(int degree, int coefficient)
        {
            if (degree < 0)
            {
                return null;
            }
            // A zero coefficient gives the single-element zero polynomial, whatever the degree.
            if (coefficient == 0)
            {
                return new int[1];
            }
            // Highest degree first: the coefficient at index 0 and degree zeros after it. Example:
            // degree 2, coefficient 5 gives {5, 0, 0}.
            int[] monomialCoef = new int[degree + 1];
            monomialCoef[0] = coefficient;
            return monomialCoef;

        }
        #endregion DecoderGf

        #endregion Methods

    }



    #region GfArithmetics

    /// <summary>
    /// GfArithmetics class contains implementation for Galois Field munipulation operations 
    /// consts polinomial should be provided in consructor before any calls
    /// </summary>
    public class GfArithmetics
    {
        private int[] log;
        private int[] aLog;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="gf">GF instance</param>
        public GfArithmetics(int gf)
        {
            GfInstance = gf;
        }

        #region Properties
        /// <summary>
        /// Gets or sets Galois Field instance
        /// </summary>
        public int GfInstance { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Create log/aLog arrays to store polinomials values
        /// this method should be called explicitly after creating GfArithmetics object
        /// </summary>
        /// <param name="primePolynom">prime polynomial</param>
        public void CreateLogArrays(int primePolynom)
        {
            // Both tables are sized by GfInstance; the polynomial must generate every nonzero
            // element or some log entries stay 0.
            log = new int[GfInstance];
            aLog = new int[GfInstance];
            //log containe undefinde value (kombination of 1 and 0) to powed zero element           
            log[0] = 1 - GfInstance;
            //antilog alwasy contain one in zero power
            aLog[0] = 1;
            for (int i = 1; i < GfInstance; i++)
            {
                // Multiplies by the generator 2; on overflow the polynomial XOR brings the value
                // back under GfInstance. With 285 for GF(256): 128 * 2 = 256, 256 ^ 285 = 29.
                aLog[i] = aLog[i - 1] * 2;
                if (aLog[i] >= GfInstance)
                {
                    aLog[i] ^= primePolynom;
                }
                // aLog[255] wraps to 1, so this also sets log[1] to 255 instead of 0; Product and
                // Quotient reduce exponents modulo 255, so both behave the same.
                log[aLog[i]] = i;
            }
        }
        /// <summary>
        /// we need to implement sum operation becouse GF is specific, and using symbol arythemtic 
        /// summing operation n GF symbols is done by XOR(bitwise) operation
        /// return Sum of GF elements
        /// </summary>
        /// <param name="a">argument a</param>
        /// <param name="b">argument b</param>
        /// <returns>Sum of operands</returns>
        public static int Sum(int a, int b)
        {
            // Addition in characteristic 2 is XOR, so every element is its own negative.
            return a ^ b;
        }

        /// <summary>
        /// we need to implement sum operation polynomial coefficients 
        /// becouse GF is specific, and using symbol arythemtic 
        /// summing operation of GF symbols is done by XOR(bitwise) operation
        /// </summary>
        /// <param name="aCoefficients">argument a</param>
        /// <param name="bCoefficients">argument b</param>
        /// <returns>Sum of operands</returns>
        public static int[] Sum(int[] aCoefficients, int[] bCoefficients)
        {
            // Coefficients are highest-degree first, so the shorter array is aligned to the right
            // end of the longer one.
            int[] smaller = aCoefficients;
            int[] larger = bCoefficients;
            if (smaller.Length > larger.Length)
            {
                //swap temp
                int[] temp = smaller;
                smaller = larger;
                larger = temp;
            }
            // sumDiff 
            int[] sumDiff = new int[larger.Length];
            int lengthDiff = larger.Length - smaller.Length;

            // The higher-degree terms that only the longer polynomial has are copied unchanged.
            Array.Copy(larger, 0, sumDiff, 0, lengthDiff);

            for (int i = lengthDiff; i < larger.Length; i++)
            {
                sumDiff[i] = Sum(smaller[i - lengthDiff], larger[i]);
            }

            // Cancelling leading terms can leave zeros in front; they are dropped so Length - 1
            // stays the degree.
            return RemoveLeadingZeros(sumDiff);
        }

        /// <summary>
        /// sum of two GF bytes, done by XOR(bitwise) operation
        /// </summary>
        /// <param name="a">argument a</param>
        /// <param name="b">argument b</param>
        /// <returns>Sum of operands</returns>
        public static byte Sum(byte a, byte b)
        {
            return (byte)(a ^ b);
        }

        /// <summary>
        /// we need to implement sum operation polynomial coefficients in bytes array
        /// becouse GF is specific, and using symbol arythemtic 
        /// summing operation of GF symbols is done by XOR(bitwise) operation.
        /// Items are summed position by position; the remaining items 
        /// of the longer array are copied to the result unchanged.
        /// </summary>
        /// <param name="xa">argument a</param>
        /// <param name="xb">argument b</param>
        /// <returns>Sum of operands</returns>
        public static byte[] CalculateSumOfBits(byte[] xa, byte[] xb)
        {
            byte[] ra;
            byte[] rb;
            if (xa.Length > xb.Length)
            {
                ra = new byte[xa.Length];
                Array.Copy(xa, 0, ra, 0, xa.Length);
                rb = new byte[xb.Length];
                Array.Copy(xb, 0, rb, 0, xb.Length);
            }
            else
            {
                ra = new byte[xb.Length];
                Array.Copy(xb, 0, ra, 0, xb.Length);
                rb = new byte[xa.Length];
                Array.Copy(xa, 0, rb, 0, xa.Length);
            }

            int raLength = ra.Length;
            int rbLength = rb.Length;
            byte[] sumOfBits = new byte[raLength];
            for (int i = 0; i < raLength; i++)
            {
                if (i < rbLength)
                {
                    sumOfBits[i] = Sum(ra[i], rb[i]);
                }
                else
                {
                    sumOfBits[i] = ra[i];
                }
            }
            return sumOfBits;
        }

        /// <summary>
        /// Difference in GF is XOR, the same as sum 
        /// Only reazon to use subtract instead of sum is readable code
        /// </summary>
        /// <param name="a">argument a</param>
        /// <param name="b">argument b</param>
        /// <returns>Difference of operands</returns>
        public static int Difference(int a, int b)
        {
            return GfArithmetics.Sum(a, b);
        }

        public int Product(int a, int b)
        {
            // Zero has no logarithm, so it is handled before the table lookup.
            if (a == 0 || b == 0)
            {
                return 0;
            }
            // Multiplication adds logarithms modulo the group order. Example in GF(256): log 2 +
            // log 4 = 1 + 2, antilog 3 is 8.
            return aLog[((log[a] + log[b]) % (GfInstance - 1))];
        }

        /// <summary>
        /// implementation for Galois poly product alo knows as multi 
        /// addition is alternative for sum operation in GF poli algebra
        /// </summary>
        /// <param name="aCoefficients">argument a</param>
        /// <param name="bCoefficients">argument b</param>
        /// <returns>Multiplication of operands</returns>
        public int[] Product(int[] aCoefficients, int[] bCoefficients)
        {
            // Either empty operand yields null.
            if (aCoefficients.Length < 1 || bCoefficients.Length < 1)
            {
                return null;
            }
            // A zero polynomial in either operand gives the single-element zero polynomial.
            if (((aCoefficients.Length == 1) && (aCoefficients[0] == 0)) ||
                ((bCoefficients.Length == 1) && (bCoefficients[0] == 0)))
            {
                return new int[1];
            }
            int aLength = aCoefficients.Length;
            int bLength = bCoefficients.Length;
            // Degrees add, so length is aLength + bLength - 1; each pair of terms is accumulated
            // with XOR.
            int[] product = new int[aLength + bLength - 1];

            for (int i = 0; i < aLength; i++)
            {
                for (int j = 0; j < bLength; j++)
                {
                    product[i + j] = GfArithmetics.Sum(product[i + j],
                                   Product(aCoefficients[i], bCoefficients[j]));
                }
            }
            return product;
        }

        /// <summary>
        /// Multiplies each polynomial coefficient by a scalar in GF arithmetics.
        /// </summary>
        /// <param name="coefficients">polynomial coefficients</param>
        /// <param name="scalar">polynomial scalar</param>
        /// <returns>Multiplication of operands</returns>
        public int[] Product(int[] coefficients, int scalar)
        {
            if (scalar == 0)
            {
                return new int[1];
            }
            // Multiplying by 1 returns the same array instance, not a copy; changing the result
            // changes the input.
            if (scalar == 1)
            {
                return coefficients;
            }
            int size = coefficients.Length;
            int[] product = new int[size];
            for (int i = 0; i < size; i++)
            {
                product[i] = Product(coefficients[i], scalar);
            }
            return product;
        }


        /// <summary>
        /// Calculate quotient a:b
        /// </summary>
        /// <param name="a">number a</param>
        /// <param name="b">number b</param>
        /// <returns>Quotient a:b</returns>
        public int Quotient(int a, int b)
        {
            // Division by zero returns the negative log marker, not an element; callers must not
            // pass it on as one.
            if (b == 0)
            {
                return 1 - GfInstance;
            }
            if (a == 0)
            {
                return 0;
            }
            // Adding GfInstance - 1 keeps the left operand of % non-negative.
            return aLog[((log[a] - log[b] + (GfInstance - 1)) % (GfInstance - 1))];
        }

        /// <summary>
        /// Calculate a^(-1)
        /// </summary>
        /// <param name="a">number a</param>
        /// <returns>Inverse of a</returns>
        internal int Inverse(int a)
        {
            if (a == 0)
            {
                throw new ArithmeticException();
            }
            // log[a] + (255 - log[a]) is 255, which is 0 modulo the order, so this is the inverse;
            // 1 maps to aLog[0] = 1. The 255 is fixed, so it fits only a 256-element field.
            return aLog[Gf256.N - log[a]];
        }

        /// <summary>
        /// return antilogaritm array item specified by index in parameter
        /// </summary>
        /// <param name="index">index of array</param>
        /// <returns>Element of array</returns>
        internal int GetALog(int index)
        {
            // An index equal to the table length passes this check and then fails on array access.
            if (aLog.Length < index || index < 0)
            {
                throw new ArgumentException("Invalid index!");
            }
            return aLog[index];
        }
        /// <summary>
        /// return logaritm array item specified by index in parameter
        /// </summary>
        /// <param name="index">index of array</param>
        /// <returns>Element of array</returns>
        internal int GetLog(int index)
        {
            if (log.Length < index || index < 0)
            {
                throw new ArgumentException("Invalid index!");
            }
            return log[index];
        }
        /// <summary>
        /// method check and remve leading zeros in polynomial 
        /// representation through integers array 
        /// where first item of array should contain most significant coefficient
        /// </summary>
        /// <param name="coefficients">polynomial coefficients</param>
        /// <returns>polynomial coefficients without leading zeros</returns>
        private static int[] RemoveLeadingZeros(int[] coefficients)
        {
            int[] result = coefficients;
            int size = coefficients.Length - 1;
            // Arrays with one element are returned as they are, including a lone zero.
            if ((size > 0) && (coefficients[0] == 0))
            {
                //find first non zero coefficients in for loop og (index = 1; know positin form past test)
                int firstNonZero = 1;
                while ((firstNonZero <= size) && (coefficients[firstNonZero] == 0))
                {
                    firstNonZero++;
                }
                // All coefficients were zero, so the result is the single-element zero polynomial.
                if (firstNonZero == size + 1)
                {
                    result = new int[1];
                }
                else
                {
                    //removing zeros in array
                    result = new int[size + 1 - firstNonZero];
                    Array.Copy(coefficients, firstNonZero, result, 0, result.Length);
                }
            }
            return result;
        }

        #endregion Methods
    }

    #endregion GfArithmetics


}
