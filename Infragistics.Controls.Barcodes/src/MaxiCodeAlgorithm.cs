/*
 * Turns a message into the 144 six-bit codewords of a MaxiCode symbol, and keeps a static map from
 * each codeword bit to a module in a grid of 30 columns by 33 rows. GenerateEncodingData drives
 * the work. For modes 2 and 3, ExtractPrimaryData first takes the postal code, country and service
 * class from a UPS-style header or from its arguments, and CreatePrimaryMessage packs them into
 * the first ten codewords. Encode turns the text into codewords with a code-set state machine
 * split across the Encode* helpers, which share a buffer, a read position, the current set and a
 * done flag passed by reference. GenerateErrorCorrectionCodewords then fills in the check words in
 * place, and the static constructor builds the character table and the module map once.
 */
using System;
using System.Text;
using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// The primary-data fields below are per instance: ExtractPrimaryData writes them and
    /// CreatePrimaryMessage reads them during one GenerateEncodingData call, so two calls running
    /// at once on the same instance would overwrite each other's values. The two static tables are
    /// shared by all instances and are written only by the static constructor.
    /// </summary>
    internal class MaxiCodeAlgorithm : BarcodeAlgorithm
    {
        #region Consts

        /// <summary>
        /// Gets the number of rows used in MaxiCode symbol.
        /// </summary>
        public const int RowCount = 33;

        /// <summary>
        /// Gets the number of columns used in MaxiCode symbol.
        /// </summary>
        public const int ColumnCount = 30;

        /// <summary>
        /// Gets the minimum valid value of the Country Number
        /// </summary>
        public const int MinCoutryNumber = 0;

        /// <summary>
        /// Gets the minimum valid value of the Service Class
        /// </summary>
        public const int MinServiceClass = 0;

        /// <summary>
        /// Gets the maximum valid value of the Country Number
        /// </summary>
        public const int MaxCountryNumber = 999;

        /// <summary>
        /// Gets the maximum valid value of the Service Class
        /// </summary>
        public const int MaxServiceClass = 999;

        /// <summary>
        /// Gets the minimum number of the symbols in which data can be encoded.
        /// </summary>
        public const int MinNumberOfSymbols = 1;

        /// <summary>
        /// Gets the maximum number of the symbols in which data can be encoded.
        /// </summary>
        public const int MaxNumberOfSymbols = 8;

        /// <summary>
        /// Total codewords in a symbol. Indices 0-9 hold primary data and 10-19 its check words;
        /// 20-143 hold the secondary data and check words, split by
        /// GenerateErrorCorrectionCodewords into two interleaves of 62.
        /// </summary>
        const int CodewordsNumber = 144;

        /// <summary>
        /// Control codewords emitted by the Encode* helpers. Several share a value (63 serves as
        /// both LatchBtoA and LatchToB, and 59 as both ShiftBtoA and ShiftAtoB), so what a codeword
        /// means depends on the current code set. Most helpers write these as literal numbers
        /// rather than by name, so a change here must also be made at those literals.
        /// </summary>
        const int LatchBtoA = 63;
        const int LatchCDEtoA = 58;
        const int LatchToB = 63;
        const int ShiftBtoA = 59;
        const int ShiftAtoB = 59;
        const int ShiftC = 60;
        const int ShiftD = 61;
        const int ShiftE = 62;
        /// <summary>
        /// A lock into C, D or E is written as the matching shift codeword twice in a row, which is
        /// why each LockIn value equals the Shift value just above it.
        /// </summary>
        const int LockInC = 60;
        const int LockInD = 61;
        const int LockInE = 62;
        const int DoubleShiftA = 56;
        const int TripleShiftA = 57;
        /// <summary>
        /// Written before a run of nine digits; the five codewords that follow carry the number as
        /// 30 bits (see Encode9Digits).
        /// </summary>
        const int NumericShift = 31;
        /// <summary>
        /// Filler codeword that Encode writes into every unused buffer position after the message.
        /// </summary>
        const int PadAB = 33;

        const int NotFound = -1;
        /// <summary>
        /// Cell values in ModulesSequence: a positive value is a 1-based codeword bit number, -1 is
        /// a fixed dark module, and 0 is a fixed light module. Cells that LoadLayout never assigns
        /// also read 0, because new int arrays start zeroed.
        /// </summary>
        public const int BlackModule = -1;
        const int WhiteModule = 0;

        public static readonly string ValidMaxiCodeCharSet = BarcodeAlgorithm.AsciiChars;
        public const double NominalPanelL = 25.5;

        #endregion Consts

        #region Static data

        /// <summary>
        /// Rows of [character, code set, value in that set], sorted by character, with one row per
        /// set that can hold the character. CharSet depends on this sort order to stop its search
        /// early.
        /// </summary>
        static int[][] codeSetsData;
        /// <summary>
        /// Indexed as ModulesSequence[x][y], where x is the column (0-29) and y the row (0-32).
        /// Each column array has RowCount cells and is created by CheckRowLayoutInitialization.
        /// </summary>
        public static int[][] ModulesSequence;

        #endregion Static data

        #region PrimaryMessageData

        /// <summary>
        /// Primary message values. ExtractPrimaryData writes them, either from the UPS header or
        /// from the passed property values, and CreatePrimaryMessage reads them; ClearProperties
        /// resets them.
        /// </summary>
        bool _isUpsCarrierPrefixUsed;
        string _postalCodeValue;
        int _serviceClassValue;
        int _countryValue;

        #endregion PrimaryMessageData

        /// <summary>
        /// Source of localized error texts; it is also handed to each MaxiCodeReedSolomon this
        /// class creates.
        /// </summary>
        BarcodeSR _sr;

        #region Constructors

        public MaxiCodeAlgorithm(BarcodeSR sr)
        {
            this._sr = sr;
        }

        /// <summary>
        /// Runs once, before the first use of the type, so both tables exist before any instance
        /// encodes. The two loaders write separate arrays, so their order does not matter.
        /// </summary>
        static MaxiCodeAlgorithm()
        {
            LoadLayout();
            LoadCodeSetsData();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// A character can appear under several code sets. CharSet returns the first matching row,
        /// so if a character and set pair is listed twice, only the earlier value is ever used: 29
        /// in set D gives 29, not 33. Examples: 'A' (65) is value 1 in set A, 'a' (97) is value 0
        /// in set B, and space (32) is 32 in A but 47 in B.
        /// </summary>
        private static void LoadCodeSetsData()
        {
            // char - char set - code, sorted by char
            int[][] jaggedArray = new int[][] { 
                new int[] { 0, (int)CodeSet.E, 0 },
                new int[] { 1, (int)CodeSet.E, 1 },
                new int[] { 2, (int)CodeSet.E, 2 },
                new int[] { 3, (int)CodeSet.E, 3 },
                new int[] { 4, (int)CodeSet.E, 4 },
                new int[] { 5, (int)CodeSet.E, 5 },
                new int[] { 6, (int)CodeSet.E, 6 },
                new int[] { 7, (int)CodeSet.E, 7 },
                new int[] { 8, (int)CodeSet.E, 8 },
                new int[] { 9, (int)CodeSet.E, 9 },
                new int[] { 10, (int)CodeSet.E, 10 },
                new int[] { 11, (int)CodeSet.E, 11 },
                new int[] { 12, (int)CodeSet.E, 12 },
                new int[] { 13, (int)CodeSet.E, 13 },
                new int[] { 13, (int)CodeSet.A, 0 },
                new int[] { 14, (int)CodeSet.E, 14 },
                new int[] { 15, (int)CodeSet.E, 15 },
                new int[] { 16, (int)CodeSet.E, 16 },
                new int[] { 17, (int)CodeSet.E, 17 },
                new int[] { 18, (int)CodeSet.E, 18 },
                new int[] { 19, (int)CodeSet.E, 19 },
                new int[] { 20, (int)CodeSet.E, 20 },
                new int[] { 21, (int)CodeSet.E, 21 },
                new int[] { 22, (int)CodeSet.E, 22 },
                new int[] { 23, (int)CodeSet.E, 23 },
                new int[] { 24, (int)CodeSet.E, 24 },
                new int[] { 25, (int)CodeSet.E, 25 },
                new int[] { 26, (int)CodeSet.E, 26 },
                new int[] { 27, (int)CodeSet.E, 30 },
                new int[] { 28, (int)CodeSet.E, 32 },
                new int[] { 28, (int)CodeSet.A, 28 },
                new int[] { 28, (int)CodeSet.B, 28 },
                new int[] { 28, (int)CodeSet.C, 28 },
                new int[] { 28, (int)CodeSet.D, 28 },
                new int[] { 29, (int)CodeSet.C, 29 },
                new int[] { 29, (int)CodeSet.D, 29 },
                new int[] { 29, (int)CodeSet.B, 29 },
                new int[] { 29, (int)CodeSet.A, 29 },
                new int[] { 29, (int)CodeSet.D, 33 },
                new int[] { 30, (int)CodeSet.C, 30 },
                new int[] { 30, (int)CodeSet.D, 30 },
                new int[] { 30, (int)CodeSet.B, 30 },
                new int[] { 30, (int)CodeSet.E, 34 },
                new int[] { 30, (int)CodeSet.A, 30 },
                new int[] { 31, (int)CodeSet.E, 35 },
                new int[] { 32, (int)CodeSet.D, 59 },
                new int[] { 32, (int)CodeSet.A, 32 },
                new int[] { 32, (int)CodeSet.E, 59 },
                new int[] { 32, (int)CodeSet.C, 59 },
                new int[] { 32, (int)CodeSet.B, 47 },
                new int[] { 33, (int)CodeSet.B, 53 },
                new int[] { 34, (int)CodeSet.A, 34 },
                new int[] { 35, (int)CodeSet.A, 35 },
                new int[] { 36, (int)CodeSet.A, 36 },
                new int[] { 37, (int)CodeSet.A, 37 },
                new int[] { 38, (int)CodeSet.A, 38 },
                new int[] { 39, (int)CodeSet.A, 39 },
                new int[] { 40, (int)CodeSet.A, 40 },
                new int[] { 41, (int)CodeSet.A, 41 },
                new int[] { 42, (int)CodeSet.A, 42 },
                new int[] { 43, (int)CodeSet.A, 43 },
                new int[] { 44, (int)CodeSet.A, 44 },
                new int[] { 44, (int)CodeSet.B, 48 },
                new int[] { 45, (int)CodeSet.A, 45 },
                new int[] { 46, (int)CodeSet.B, 49 },
                new int[] { 46, (int)CodeSet.A, 46 },
                new int[] { 47, (int)CodeSet.B, 50 },
                new int[] { 47, (int)CodeSet.A, 47 },
                new int[] { 48, (int)CodeSet.A, 48 },
                new int[] { 49, (int)CodeSet.A, 49 },
                new int[] { 50, (int)CodeSet.A, 50 },
                new int[] { 51, (int)CodeSet.A, 51 },
                new int[] { 52, (int)CodeSet.A, 52 },
                new int[] { 53, (int)CodeSet.A, 53 },
                new int[] { 54, (int)CodeSet.A, 54 },
                new int[] { 55, (int)CodeSet.A, 55 },
                new int[] { 56, (int)CodeSet.A, 56 },
                new int[] { 57, (int)CodeSet.A, 57 },
                new int[] { 58, (int)CodeSet.A, 58 },
                new int[] { 58, (int)CodeSet.B, 51 },
                new int[] { 59, (int)CodeSet.B, 37 },
                new int[] { 60, (int)CodeSet.B, 38 },
                new int[] { 61, (int)CodeSet.B, 39 },
                new int[] { 62, (int)CodeSet.B, 40 },
                new int[] { 63, (int)CodeSet.B, 41 },
                new int[] { 64, (int)CodeSet.B, 52 },
                new int[] { 65, (int)CodeSet.A, 1 },
                new int[] { 66, (int)CodeSet.A, 2 },
                new int[] { 67, (int)CodeSet.A, 3 },
                new int[] { 68, (int)CodeSet.A, 4 },
                new int[] { 69, (int)CodeSet.A, 5 },
                new int[] { 70, (int)CodeSet.A, 6 },
                new int[] { 71, (int)CodeSet.A, 7 },
                new int[] { 72, (int)CodeSet.A, 8 },
                new int[] { 73, (int)CodeSet.A, 9 },
                new int[] { 74, (int)CodeSet.A, 10 },
                new int[] { 75, (int)CodeSet.A, 11 },
                new int[] { 76, (int)CodeSet.A, 12 },
                new int[] { 77, (int)CodeSet.A, 13 },
                new int[] { 78, (int)CodeSet.A, 14 },
                new int[] { 79, (int)CodeSet.A, 15 },
                new int[] { 80, (int)CodeSet.A, 16 },
                new int[] { 81, (int)CodeSet.A, 17 },
                new int[] { 82, (int)CodeSet.A, 18 },
                new int[] { 83, (int)CodeSet.A, 19 },
                new int[] { 84, (int)CodeSet.A, 20 },
                new int[] { 85, (int)CodeSet.A, 21 },
                new int[] { 86, (int)CodeSet.A, 22 },
                new int[] { 87, (int)CodeSet.A, 23 },
                new int[] { 88, (int)CodeSet.A, 24 },
                new int[] { 89, (int)CodeSet.A, 25 },
                new int[] { 90, (int)CodeSet.A, 26 },
                new int[] { 91, (int)CodeSet.B, 42 },
                new int[] { 92, (int)CodeSet.B, 43 },
                new int[] { 93, (int)CodeSet.B, 44 },
                new int[] { 94, (int)CodeSet.B, 45 },
                new int[] { 95, (int)CodeSet.B, 46 },
                new int[] { 96, (int)CodeSet.B, 0 },
                new int[] { 97, (int)CodeSet.B, 1 },
                new int[] { 98, (int)CodeSet.B, 2 },
                new int[] { 99, (int)CodeSet.B, 3 },
                new int[] { 100, (int)CodeSet.B, 4 },
                new int[] { 101, (int)CodeSet.B, 5 },
                new int[] { 102, (int)CodeSet.B, 6 },
                new int[] { 103, (int)CodeSet.B, 7 },
                new int[] { 104, (int)CodeSet.B, 8 },
                new int[] { 105, (int)CodeSet.B, 9 },
                new int[] { 106, (int)CodeSet.B, 10 },
                new int[] { 107, (int)CodeSet.B, 11 },
                new int[] { 108, (int)CodeSet.B, 12 },
                new int[] { 109, (int)CodeSet.B, 13 },
                new int[] { 110, (int)CodeSet.B, 14 },
                new int[] { 111, (int)CodeSet.B, 15 },
                new int[] { 112, (int)CodeSet.B, 16 },
                new int[] { 113, (int)CodeSet.B, 17 },
                new int[] { 114, (int)CodeSet.B, 18 },
                new int[] { 115, (int)CodeSet.B, 19 },
                new int[] { 116, (int)CodeSet.B, 20 },
                new int[] { 117, (int)CodeSet.B, 21 },
                new int[] { 118, (int)CodeSet.B, 22 },
                new int[] { 119, (int)CodeSet.B, 23 },
                new int[] { 120, (int)CodeSet.B, 24 },
                new int[] { 121, (int)CodeSet.B, 25 },
                new int[] { 122, (int)CodeSet.B, 26 },
                new int[] { 123, (int)CodeSet.B, 32 },
                new int[] { 124, (int)CodeSet.B, 54 },
                new int[] { 125, (int)CodeSet.B, 34 },
                new int[] { 126, (int)CodeSet.B, 35 },
                new int[] { 127, (int)CodeSet.B, 36 },
                new int[] { 128, (int)CodeSet.C, 48 },
                new int[] { 129, (int)CodeSet.C, 49 },
                new int[] { 130, (int)CodeSet.C, 50 },
                new int[] { 131, (int)CodeSet.C, 51 },
                new int[] { 132, (int)CodeSet.C, 52 },
                new int[] { 133, (int)CodeSet.C, 53 },
                new int[] { 134, (int)CodeSet.C, 54 },
                new int[] { 135, (int)CodeSet.C, 55 },
                new int[] { 136, (int)CodeSet.C, 56 },
                new int[] { 137, (int)CodeSet.C, 57 },
                new int[] { 138, (int)CodeSet.D, 47 },
                new int[] { 139, (int)CodeSet.D, 48 },
                new int[] { 140, (int)CodeSet.D, 49 },
                new int[] { 141, (int)CodeSet.D, 50 },
                new int[] { 142, (int)CodeSet.D, 51 },
                new int[] { 143, (int)CodeSet.D, 52 },
                new int[] { 144, (int)CodeSet.D, 53 },
                new int[] { 145, (int)CodeSet.D, 54 },
                new int[] { 146, (int)CodeSet.D, 55 },
                new int[] { 147, (int)CodeSet.D, 56 },
                new int[] { 148, (int)CodeSet.D, 57 },
                new int[] { 149, (int)CodeSet.E, 48 },
                new int[] { 150, (int)CodeSet.E, 49 },
                new int[] { 151, (int)CodeSet.E, 50 },
                new int[] { 152, (int)CodeSet.E, 51 },
                new int[] { 153, (int)CodeSet.E, 52 },
                new int[] { 154, (int)CodeSet.E, 53 },
                new int[] { 155, (int)CodeSet.E, 54 },
                new int[] { 156, (int)CodeSet.E, 55 },
                new int[] { 157, (int)CodeSet.E, 56 },
                new int[] { 158, (int)CodeSet.E, 57 },
                new int[] { 159, (int)CodeSet.E, 36 },
                new int[] { 160, (int)CodeSet.E, 37 },
                new int[] { 161, (int)CodeSet.D, 37 },
                new int[] { 162, (int)CodeSet.E, 38 },
                new int[] { 163, (int)CodeSet.E, 39 },
                new int[] { 164, (int)CodeSet.E, 40 },
                new int[] { 165, (int)CodeSet.E, 41 },
                new int[] { 166, (int)CodeSet.D, 42 },
                new int[] { 167, (int)CodeSet.E, 43 },
                new int[] { 168, (int)CodeSet.D, 38 },
                new int[] { 169, (int)CodeSet.E, 44 },
                new int[] { 170, (int)CodeSet.C, 37 },
                new int[] { 171, (int)CodeSet.D, 39 },
                new int[] { 172, (int)CodeSet.C, 38 },
                new int[] { 173, (int)CodeSet.E, 45 },
                new int[] { 174, (int)CodeSet.E, 46 },
                new int[] { 175, (int)CodeSet.D, 40 },
                new int[] { 176, (int)CodeSet.D, 41 },
                new int[] { 177, (int)CodeSet.C, 39 },
                new int[] { 178, (int)CodeSet.C, 40 },
                new int[] { 179, (int)CodeSet.C, 41 },
                new int[] { 180, (int)CodeSet.D, 42 },
                new int[] { 181, (int)CodeSet.C, 42 },
                new int[] { 182, (int)CodeSet.E, 47 },
                new int[] { 183, (int)CodeSet.D, 43 },
                new int[] { 184, (int)CodeSet.D, 44 },
                new int[] { 185, (int)CodeSet.C, 43 },
                new int[] { 186, (int)CodeSet.C, 44 },
                new int[] { 187, (int)CodeSet.D, 45 },
                new int[] { 188, (int)CodeSet.C, 45 },
                new int[] { 189, (int)CodeSet.C, 46 },
                new int[] { 190, (int)CodeSet.C, 47 },
                new int[] { 191, (int)CodeSet.D, 46 },
                new int[] { 192, (int)CodeSet.C, 0 },
                new int[] { 193, (int)CodeSet.C, 1 },
                new int[] { 194, (int)CodeSet.C, 2 },
                new int[] { 195, (int)CodeSet.C, 3 },
                new int[] { 196, (int)CodeSet.C, 4 },
                new int[] { 197, (int)CodeSet.C, 5 },
                new int[] { 198, (int)CodeSet.C, 6 },
                new int[] { 199, (int)CodeSet.C, 7 },
                new int[] { 200, (int)CodeSet.C, 8 },
                new int[] { 201, (int)CodeSet.C, 9 },
                new int[] { 202, (int)CodeSet.C, 10 },
                new int[] { 203, (int)CodeSet.C, 11 },
                new int[] { 204, (int)CodeSet.C, 12 },
                new int[] { 205, (int)CodeSet.C, 13 },
                new int[] { 206, (int)CodeSet.C, 14 },
                new int[] { 207, (int)CodeSet.C, 15 },
                new int[] { 208, (int)CodeSet.C, 16 },
                new int[] { 209, (int)CodeSet.C, 17 },
                new int[] { 210, (int)CodeSet.C, 18 },
                new int[] { 211, (int)CodeSet.C, 19 },
                new int[] { 212, (int)CodeSet.C, 20 },
                new int[] { 213, (int)CodeSet.C, 21 },
                new int[] { 214, (int)CodeSet.C, 22 },
                new int[] { 215, (int)CodeSet.C, 23 },
                new int[] { 216, (int)CodeSet.C, 24 },
                new int[] { 217, (int)CodeSet.C, 25 },
                new int[] { 218, (int)CodeSet.C, 26 },
                new int[] { 219, (int)CodeSet.C, 32 },
                new int[] { 220, (int)CodeSet.C, 33 },
                new int[] { 221, (int)CodeSet.C, 34 },
                new int[] { 222, (int)CodeSet.C, 35 },
                new int[] { 223, (int)CodeSet.C, 36 },
                new int[] { 224, (int)CodeSet.D, 0 },
                new int[] { 225, (int)CodeSet.D, 1 },
                new int[] { 226, (int)CodeSet.D, 2 },
                new int[] { 227, (int)CodeSet.D, 3 },
                new int[] { 228, (int)CodeSet.D, 4 },
                new int[] { 229, (int)CodeSet.D, 5 },
                new int[] { 230, (int)CodeSet.D, 6 },
                new int[] { 231, (int)CodeSet.D, 7 },
                new int[] { 232, (int)CodeSet.D, 8 },
                new int[] { 233, (int)CodeSet.D, 9 },
                new int[] { 234, (int)CodeSet.D, 10 },
                new int[] { 235, (int)CodeSet.D, 11 },
                new int[] { 236, (int)CodeSet.D, 12 },
                new int[] { 237, (int)CodeSet.D, 13 },
                new int[] { 238, (int)CodeSet.D, 14 },
                new int[] { 239, (int)CodeSet.D, 15 },
                new int[] { 240, (int)CodeSet.D, 16 },
                new int[] { 241, (int)CodeSet.D, 17 },
                new int[] { 242, (int)CodeSet.D, 18 },
                new int[] { 243, (int)CodeSet.D, 19 },
                new int[] { 244, (int)CodeSet.D, 20 },
                new int[] { 245, (int)CodeSet.D, 21 },
                new int[] { 246, (int)CodeSet.D, 22 },
                new int[] { 247, (int)CodeSet.D, 23 },
                new int[] { 248, (int)CodeSet.D, 24 },
                new int[] { 249, (int)CodeSet.D, 25 },
                new int[] { 250, (int)CodeSet.D, 26 },
                new int[] { 251, (int)CodeSet.D, 32 },
                new int[] { 252, (int)CodeSet.D, 33 },
                new int[] { 253, (int)CodeSet.D, 34 },
                new int[] { 254, (int)CodeSet.D, 35 },
                new int[] { 255, (int)CodeSet.D, 36 }
            };
            codeSetsData = jaggedArray;
        }

        private static void LoadLayout()
        {
            // Only the outer array is allocated here. Each column array is created lazily by the
            // hexagon helpers, and the direct ModulesSequence[x][y] assignments further down
            // depend on those helpers having already created every column they touch.
            ModulesSequence = new int[ColumnCount][];

            // Each call places a run of codewords left to right, two columns per codeword, in the
            // three rows from y. The end value is exclusive: start 21, end 35 places codewords 21
            // to 34 at x = 0, 2, ..., 26, which fills columns 0-27 of rows 0-2.
            CreateHexagonList(start: 21, end: 35, x: 0, y: 0);
            // When end is below start the codewords count down while x still moves right: here 48,
            // 47, ..., 35 go into columns 0-27 of rows 3-5.
            CreateHexagonList(start: 48, end: 34, x: 0, y: 3);
            CreateHexagonList(start: 49, end: 63, x: 0, y: 6);
            // Rows 9 to 23 are only partly filled from the left edge (for example 69 to 66 in
            // columns 0-7). The middle is filled by single hexagons and individual bits placed
            // below.
            CreateHexagonList(start: 69, end: 65, x: 0, y: 9);
            CreateHexagonList(start: 70, end: 73, x: 0, y: 12);
            CreateHexagonList(start: 81, end: 78, x: 0, y: 15);
            CreateHexagonList(start: 82, end: 85, x: 0, y: 18);
            CreateHexagonList(start: 94, end: 90, x: 0, y: 21);
            CreateHexagonList(start: 95, end: 109, x: 0, y: 24);
            CreateHexagonList(start: 122, end: 108, x: 0, y: 27);
            CreateHexagonList(start: 123, end: 137, x: 0, y: 30);

            // The same partial rows filled from x = 22, covering columns 22-27. Together with the
            // left-hand runs this leaves the centre of rows 9-23 to the single hexagons and
            // individual bits.
            CreateHexagonList(start: 65, end: 62, x: 22, y: 9);
            CreateHexagonList(start: 73, end: 76, x: 22, y: 12);
            CreateHexagonList(start: 78, end: 75, x: 22, y: 15);
            CreateHexagonList(start: 85, end: 88, x: 22, y: 18);
            CreateHexagonList(start: 90, end: 87, x: 22, y: 21);

            // Single hexagons that place codewords 10 to 20 in the gaps around the centre.
            CreateLayoutHexagonOddRow(x: 8, y: 9, c: 14);
            CreateLayoutHexagonOddRow(x: 8, y: 12, c: 10);
            CreateLayoutHexagonOddRow(x: 6, y: 12, c: 18);
            CreateLayoutHexagonOddRow(x: 8, y: 18, c: 11);
            CreateLayoutHexagonOddRow(x: 6, y: 18, c: 17);
            CreateLayoutHexagonOddRow(x: 8, y: 21, c: 13);
            CreateLayoutHexagonOddRow(x: 20, y: 9, c: 19);
            CreateLayoutHexagonOddRow(x: 20, y: 12, c: 15);
            CreateLayoutHexagonOddRow(x: 20, y: 18, c: 16);
            CreateLayoutHexagonOddRow(x: 20, y: 21, c: 20);
            CreateLayoutHexagonOddRow(x: 18, y: 21, c: 12);

            // Columns 28 and 29 take codewords 137 to 144 in the staggered four-row pattern. The
            // blocks start at rows 1, 5, ..., 29, so the last one ends on row 32, the final row.
            CreateLayoutHexagonEvenRow(x: 28, y: 1, c: 137);
            CreateLayoutHexagonEvenRow(x: 28, y: 5, c: 138);
            CreateLayoutHexagonEvenRow(x: 28, y: 9, c: 139);
            CreateLayoutHexagonEvenRow(x: 28, y: 13, c: 140);
            CreateLayoutHexagonEvenRow(x: 28, y: 17, c: 141);
            CreateLayoutHexagonEvenRow(x: 28, y: 21, c: 142);
            CreateLayoutHexagonEvenRow(x: 28, y: 25, c: 143);
            CreateLayoutHexagonEvenRow(x: 28, y: 29, c: 144);

            // Fixed dark modules at the top of the two rightmost columns, outside any codeword.
            ModulesSequence[28][0] = BlackModule;
            ModulesSequence[29][0] = BlackModule;

            // Fixed modules set around the central area; each group mixes dark and light cells at
            // set positions next to the codeword bits below.
            ModulesSequence[10][9] = BlackModule;
            ModulesSequence[11][9] = BlackModule;
            ModulesSequence[11][10] = BlackModule;

            ModulesSequence[17][9] = WhiteModule;
            ModulesSequence[17][9] = WhiteModule;
            ModulesSequence[18][10] = WhiteModule;

            ModulesSequence[7][15] = BlackModule;
            ModulesSequence[7][16] = WhiteModule;
            ModulesSequence[8][16] = BlackModule;

            ModulesSequence[20][16] = BlackModule;
            ModulesSequence[21][16] = WhiteModule;
            ModulesSequence[20][17] = BlackModule;

            ModulesSequence[10][22] = BlackModule;
            ModulesSequence[11][22] = WhiteModule;
            ModulesSequence[10][23] = BlackModule;

            ModulesSequence[17][22] = BlackModule;
            ModulesSequence[16][23] = WhiteModule;
            ModulesSequence[17][23] = BlackModule;

            // Codewords 1 to 9 are not laid out as hexagons; each of their 54 bits (numbers 1-54)
            // is placed in its own cell around the centre. Under the numbering used by the hexagon
            // helpers, codeword c owns bits (c-1)*6+1 to c*6, so the 14 here is bit base+2 of
            // codeword 3.
            ModulesSequence[12][9] = 14;
            ModulesSequence[13][9] = 13;
            ModulesSequence[14][9] = 38;
            ModulesSequence[15][9] = 37;
            ModulesSequence[16][9] = 3;
            ModulesSequence[18][9] = 45;
            ModulesSequence[19][9] = 44;

            ModulesSequence[10][10] = 41;
            ModulesSequence[12][10] = 16;
            ModulesSequence[13][10] = 15;
            ModulesSequence[14][10] = 40;
            ModulesSequence[15][10] = 39;
            ModulesSequence[16][10] = 4;
            ModulesSequence[19][10] = 46;

            ModulesSequence[10][11] = 42;
            ModulesSequence[16][11] = 6;
            ModulesSequence[17][11] = 5;
            ModulesSequence[18][11] = 48;
            ModulesSequence[19][11] = 47;

            ModulesSequence[10][12] = 17;
            ModulesSequence[18][12] = 21;
            ModulesSequence[19][12] = 20;

            ModulesSequence[18][13] = 23;
            ModulesSequence[19][13] = 22;

            ModulesSequence[19][14] = 24;

            ModulesSequence[6][15] = 49;
            ModulesSequence[8][15] = 31;
            ModulesSequence[19][15] = 1;
            ModulesSequence[20][15] = 54;
            ModulesSequence[21][15] = 53;

            ModulesSequence[6][16] = 50;

            ModulesSequence[6][17] = 52;
            ModulesSequence[7][17] = 51;
            ModulesSequence[8][17] = 32;
            ModulesSequence[19][17] = 2;
            ModulesSequence[21][17] = 43;

            ModulesSequence[19][18] = 27;
            ModulesSequence[18][19] = 29;
            ModulesSequence[19][19] = 28;

            ModulesSequence[10][20] = 18;
            ModulesSequence[18][20] = 19;
            ModulesSequence[19][20] = 30;

            ModulesSequence[10][21] = 33;
            ModulesSequence[17][21] = 11;

            ModulesSequence[12][22] = 8;
            ModulesSequence[13][22] = 7;
            ModulesSequence[14][22] = 36;
            ModulesSequence[15][22] = 35;
            ModulesSequence[16][22] = 12;

            ModulesSequence[11][23] = 34;
            ModulesSequence[12][23] = 10;
            ModulesSequence[13][23] = 9;
            ModulesSequence[14][23] = 26;
            ModulesSequence[15][23] = 25;
        }

        /// <summary>
        /// Lays out a horizontal run of odd-row hexagons, moving x right by 2 for each codeword and
        /// stepping the codeword number by +1 or -1 toward end. End itself is never placed, and
        /// start equal to end places nothing.
        /// </summary>
        private static void CreateHexagonList(int start, int end, int x, int y)
        {
            int currentCodewordNumber = start;
            int codewordNumberModifier = 1;
            if (end < start)
                codewordNumberModifier = -1;

            while (currentCodewordNumber != end)
            {
                CreateLayoutHexagonOddRow(x, y, currentCodewordNumber);
                x += 2;
                currentCodewordNumber += codewordNumberModifier;
            }
        }

        /// <summary>
        /// Maps codeword c's six bits onto a 2-wide, 3-high block with the higher bit of each pair
        /// on the left. For c = 21, baseNumber is 120, giving (x,y)=122, (x+1,y)=121, (x,y+1)=124,
        /// (x+1,y+1)=123, (x,y+2)=126 and (x+1,y+2)=125.
        /// </summary>
        private static void CreateLayoutHexagonOddRow(int x, int y, int c)
        {
            // Bit numbers are 1-based and six per codeword: c = 1 owns bits 1 to 6, and c = 144
            // owns bits 859 to 864.
            int baseNumber = (c - 1) * 6;

            CheckRowLayoutInitialization(x);
            CheckRowLayoutInitialization(x + 1);

            ModulesSequence[x][y] = baseNumber + 2;
            ModulesSequence[x + 1][y] = baseNumber + 1;

            ModulesSequence[x][y + 1] = baseNumber + 4;
            ModulesSequence[x + 1][y + 1] = baseNumber + 3;

            ModulesSequence[x][y + 2] = baseNumber + 6;
            ModulesSequence[x + 1][y + 2] = baseNumber + 5;
        }

        /// <summary>
        /// The staggered variant for columns 28-29. Column x gets bits 1, 3, 4 and 6 on rows y to
        /// y+3, and column x+1 gets bits 2 and 5 on rows y+1 and y+3. For c = 137 (base 816) this
        /// is 817 at (28,1), 818 at (29,2), 819 at (28,2), 820 at (28,3), 821 at (29,4) and 822 at
        /// (28,4).
        /// </summary>
        private static void CreateLayoutHexagonEvenRow(int x, int y, int c)
        {
            int baseNumber = (c - 1) * 6;

            CheckRowLayoutInitialization(x);
            CheckRowLayoutInitialization(x + 1);

            ModulesSequence[x][y] = baseNumber + 1;
            ModulesSequence[x + 1][y + 1] = baseNumber + 2;

            ModulesSequence[x][y + 1] = baseNumber + 3;

            ModulesSequence[x][y + 2] = baseNumber + 4;
            ModulesSequence[x + 1][y + 3] = baseNumber + 5;

            ModulesSequence[x][y + 3] = baseNumber + 6;
        }

        /// <summary>
        /// Creates the array for column x on first use, sized RowCount, and leaves an existing
        /// column untouched so that earlier assignments survive.
        /// </summary>
        private static void CheckRowLayoutInitialization(int x)
        {
            if (MaxiCodeAlgorithm.ModulesSequence[x] == null)
                MaxiCodeAlgorithm.ModulesSequence[x] = new int[RowCount];
        }

        /// <summary>
        /// Clears all properties.
        /// </summary>
        public void ClearProperties()
        {
            this.IsUpsCarrierPrefixUsed = false;
            this.CountryValue = MinCoutryNumber;
            this.PostalCodeValue = string.Empty;
            this.ServiceClassValue = MinServiceClass;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the used UPS carrier prefix is set.
        /// </summary>
        /// <remarks>
        /// <para class="body">The prefix is used to indicate that the message is encoded in Structured MaxiCode (Modes 2 and 3) according to USPS (United States Post Office) and/or UPS (United Parcel Service of America)</para>
        /// </remarks>
        public bool IsUpsCarrierPrefixUsed
        {
            get { return this._isUpsCarrierPrefixUsed; }
            set { this._isUpsCarrierPrefixUsed = value; }
        }

        /// <summary>
        /// Gets or sets the postal code primary data value.
        /// </summary>
        /// <value>Use this property to set the postal code value.</value>
        private string PostalCodeValue
        {
            get { return this._postalCodeValue; }
            set { this._postalCodeValue = value; }
        }

        /// <summary>
        /// Gets or sets the service class primary data value.
        /// </summary>
        /// <value>Use this property to set the service class value.</value>
        private int ServiceClassValue
        {
            get { return this._serviceClassValue; }
            set { this._serviceClassValue = value; }
        }

        /// <summary>
        /// Gets or sets the country primary data value.
        /// </summary>
        /// <value>Use this property to set the country value.</value>
        private int CountryValue
        {
            get { return this._countryValue; }
            set { this._countryValue = value; }
        }

        /// <summary>
        /// Encodes the given string into MaxiCode format.
        /// </summary>
        /// <param name="dataStr">The string to encode.</param>
        /// <param name="mode">The mode to use for encoding.</param>
        /// <param name="errorCorrectionLevel">The level of error correction to use for encoding.</param>
        /// <returns>A byte array containing the data which represent the encoded string.</returns>
        public byte[] GenerateEncodingData(string dataStr, 
                                            ModeIndicator mode,
                                            MaxiCodeErrorCorrectionLevel errorCorrectionLevel,
                                            string postalCodeDP,
                                            int serviceCodeDP, 
                                            int countryDP)
        {
            // Stays all zeros for any mode that is neither 2 nor 3 and has a numeric value below
            // Mode4, so the first ten output codewords are then zero.
            byte[] messageEncoded = new byte[20];

            if (mode == ModeIndicator.Mode2 || mode == ModeIndicator.Mode3)
            {
                // May shorten dataStr by removing the header's primary fields, and stores those
                // fields in the instance for the next call.
                dataStr = this.ExtractPrimaryData(dataStr, mode, postalCodeDP, serviceCodeDP, countryDP);
                if (string.IsNullOrEmpty(dataStr))
                    return null;
                // Must run after ExtractPrimaryData, because it packs the instance fields that
                // call has just set.
                messageEncoded = this.CreatePrimaryMessage(mode);

                if (messageEncoded == null)
                    return null;
            }

            byte[] data = MaxiCodeAlgorithm.Encode(dataStr);
            if (data == null)
                throw new System.ArgumentException(_sr.GetString("EncodingError"));
            int i;
            // Applies to every mode whose numeric value is at least Mode4's. The mode number goes
            // into codeword 0, and the first nine encoded message codewords fill primary positions
            // 1-9 instead of the secondary area.
            if (mode >= ModeIndicator.Mode4)
            {
                for (i = 0; i < 9; i++)
                {
                    messageEncoded[i + 1] = data[i];
                }
                messageEncoded[0] = (byte)mode;

                // Moves the rest of the message left by nine. Positions 135-143 keep their old
                // values, but only data[0..123] is read below, so that stale tail is never used.
                for (i = 9; i < CodewordsNumber; i++)
                    data[i - 9] = data[i];
            }

            // Assembly: indices 0-9 take the primary codewords, 10-19 stay zero for the primary
            // check words, and 20-143 take data[0..123]. In mode 4, encoded codeword k (k ≥ 9)
            // ends up at index 20 + (k - 9).
            byte[] encodedMessage = new byte[CodewordsNumber];
            for (i = 0; i < 10; i++)
                encodedMessage[i] = messageEncoded[i];

            for (i = 20; i < CodewordsNumber; i++)
                encodedMessage[i] = data[i - 20];

            // Overwrites encodedMessage in place with the primary and secondary check words.
            this.GenerateErrorCorrectionCodewords(encodedMessage, errorCorrectionLevel);
            return encodedMessage;
        }

        /// <summary>
        /// Removes the primary data from the encoded message and stores its values.
        /// </summary>
        /// <param name="data">The encoded message.</param>
        /// <param name="mode">The mode used for encoding.</param>
        /// <param name="postalCodePropValue">The postal code property value.</param>
        /// <param name="serviceClasPropValue">The service class property value.</param>
        /// <param name="countryPropValue">The country property value.</param>
        /// <returns>The message without the primary data.</returns>
        string ExtractPrimaryData(string data, ModeIndicator mode, string postalCodePropValue, int serviceClasPropValue, int countryPropValue)
        {
            int dataStartIndex = 0;
            // The prefix is seven characters long, and dataStartIndex adds two so that the two
            // characters after it stay with the header.
            string upsPrefix = "[)>" + (char)RecordSeparator + "01" + (char)EndOfTransmissionGroup;

            // The input must have at least nine characters before its first seven are compared
            // with the prefix, so shorter messages are treated as having no header.
            if (data.Length >= (upsPrefix.Length + 2) &&
                string.Compare(data.Substring(0, 7), upsPrefix, StringComparison.CurrentCulture) == 0)
            {
                this.IsUpsCarrierPrefixUsed = true;
                dataStartIndex = upsPrefix.Length + 2;
            }
            else
                this.IsUpsCarrierPrefixUsed = false;

            if (this.IsUpsCarrierPrefixUsed)
            {
                int n = 0;
                int i = dataStartIndex;

                if (data.Contains(((char)EndOfTransmissionGroup).ToString()))
                {
                    // n counts the GS separators seen from index 9 onward: 0 means postal code, 1
                    // country and 2 service class.
                    while (i < data.Length)
                    {
                        if (data[i] == EndOfTransmissionGroup)
                        {
                            n++;
                        }
                        else
                        {
                            switch (n)
                            {
                                case 0:
                                    // Characters are appended to the current value; a null
                                    // starting value concatenates as empty, so the first character
                                    // becomes the whole string.
                                    this.PostalCodeValue += data[i];
                                    break;
                                case 1:
                                    {
                                        try
                                        {
                                            // Builds the number digit by digit from its own text.
                                            // Starting at 0, "840" goes "08" → 8, "84" → 84, "840"
                                            // → 840. A non-digit or an overflowing value makes
                                            // int.Parse throw, and the catch turns that into an
                                            // ArgumentException.
                                            this.CountryValue = int.Parse(this.CountryValue.ToString(CultureInfoHelper.CultureToUse)
                                                + data[i], CultureInfoHelper.CultureToUse);
                                        }
                                        catch
                                        {
                                            throw new System.ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
                                                                                     global::SR.GetString("CountryError")));
                                        }
                                        break;
                                    }
                                case 2:
                                    {
                                        try
                                        {
                                            this.ServiceClassValue = int.Parse(this.ServiceClassValue.ToString(CultureInfoHelper.CultureToUse)
                                                + data[i], CultureInfoHelper.CultureToUse);
                                        }
                                        catch
                                        {
                                            throw new System.ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
                                                                                     global::SR.GetString("ServiceClassError")));
                                        }
                                        break;
                                    }
                            }
                        }

                        // Stops on the third separator with i still pointing at it, so the
                        // substring below can skip past it.
                        if (n == 3)
                        {
                            break;
                        }

                        i++;
                    }
                }

                // All three separators must be present and every field must pass the mode's
                // limits: postal code at most 9 digits in mode 2 or 6 alphanumeric characters in
                // mode 3, and country and service class within 0-999.
                if (n != 3 ||
                    !IsPostalCodeValid(this.PostalCodeValue, mode) ||
                    !IsServiceClassValid(this.ServiceClassValue, mode) ||
                    !IsCountryValid(this.CountryValue, mode))
                {
                    throw new System.ArgumentException(_sr.GetString("PrimaryMessageError"));
                }

                // Joins the kept header and its two characters with everything after the third
                // separator, which drops the three fields and their separators.
                if (i < data.Length)
                {
                    data = data.Substring(0, dataStartIndex) + data.Substring(i + 1);
                }
                else
                {
                    data = data.Substring(0, dataStartIndex);
                }

                return data;
            }
            else
            {
                // Without the header the primary values come from the caller's arguments and the
                // message is returned unchanged.
                this.PostalCodeValue = postalCodePropValue;
                this.ServiceClassValue = serviceClasPropValue;
                this.CountryValue = countryPropValue;
                return data;
            }
        }

        /// <summary>
        /// Creates the primary code.
        /// </summary>
        /// <param name="mode">The used mode</param>
        /// <returns>The created primary code.</returns>
        byte[] CreatePrimaryMessage(ModeIndicator mode)
        {
            if (this.PostalCodeValue == null)
                this.PostalCodeValue = string.Empty;
            // An empty postal code counts as numeric, so mode 2 accepts it and encodes it as 0
            // with length 0.
            bool isNumericData = string.IsNullOrEmpty(this.PostalCodeValue) || BarcodeAlgorithm.AreCharsValid(this.PostalCodeValue, BarcodeAlgorithm.NumericChars);
            // Limits: mode 2 needs at most nine digits and mode 3 at most six characters of any
            // kind; more throws ArgumentException.
            if ((mode == ModeIndicator.Mode2 && (!isNumericData || this.PostalCodeValue.Length > 9)) ||
                (mode == ModeIndicator.Mode3 && this.PostalCodeValue.Length > 6))
            {
                throw new System.ArgumentException(_sr.GetString("InvalidPostalCode"));
            }

            byte[] primaryCode = new byte[20];

            if (mode == ModeIndicator.Mode3)
            {
                // Pads with spaces to six characters, so every valid mode 3 postal code fills
                // exactly six slots.
                this.PostalCodeValue = this.PostalCodeValue.PadRight(6, ' ');

                int postalCode = 0;

                int codeStep1 = MaxiCodeAlgorithm.CharSet(this.PostalCodeValue[0], CodeSet.A);

                int checkTopBits = 0;


                if (this.PostalCodeValue.Length == 6)
                {
                    // Each character is its six-bit set-A value, 36 bits for six characters. The
                    // first character's top four bits go to checkTopBits and its low two bits to
                    // bits 30-31. Characters 2-6 follow at shifts 24, 18, 12, 6 and 0.
                    checkTopBits = (codeStep1 & 60) >> 2;
                    postalCode |= ((codeStep1 & 3) << 30);
                }
                else
                {
                    postalCode |= (codeStep1 << ((this.PostalCodeValue.Length - 1) * 6));
                }

                for (int i = 1; i < this.PostalCodeValue.Length; i++)
                {
                    codeStep1 = MaxiCodeAlgorithm.CharSet(this.PostalCodeValue[i], CodeSet.A);
                    postalCode |= (codeStep1 << ((this.PostalCodeValue.Length - i - 1) * 6));
                }

                // Byte 0 holds postal bits 0-1 in its bits 4-5 and the mode number in bits 0-3.
                // Bytes 1-5 each take the next six postal bits: 2-7, 8-13, 14-19, 20-25 and 26-31.
                primaryCode[0] = (byte)(((postalCode & 1) << 4) | ((postalCode & 2) << 4) | ((int)mode & 15));
                primaryCode[1] = (byte)((postalCode & 252) >> 2);
                primaryCode[2] = (byte)((postalCode & 16128) >> 8);
                primaryCode[3] = (byte)((postalCode & 1032192) >> 14);
                primaryCode[4] = (byte)((postalCode & 66060288) >> 20);
                // The mask is larger than int.MaxValue, so the expression is computed as long.
                // Shifting right by 26 leaves postal bits 26-31 as a six-bit value.
                primaryCode[5] = (byte)((postalCode & 4227858432) >> 26);

                // Byte 6 holds the first character's top four bits in bits 0-3 and country bits
                // 0-1 in bits 4-5.
                primaryCode[6] = (byte)(checkTopBits & 15 | ((this.CountryValue & 3) << 4));
                primaryCode[7] = (byte)((this.CountryValue & 252) >> 2);

                // Country takes ten bits across bytes 6-8 and service class ten bits across bytes
                // 8-9. Country 840 (binary 1101001000) gives byte 6 high part 0, byte 7 = 18 and
                // byte 8 low part 3; service 1 adds 4 to byte 8, making it 7, and byte 9 = 0.
                primaryCode[8] = (byte)(((this.CountryValue & 768) >> 8) | ((this.ServiceClassValue & 15) << 2));
                primaryCode[9] = (byte)((this.ServiceClassValue & 1008) >> 4);
            }

            if (mode == ModeIndicator.Mode2)
            {
                int postalCode;
                try
                {
                    // Nine decimal digits are at most 999,999,999, below 2^30, so the value fits
                    // in the 30 postal bits packed below. Parse failures become ArgumentException.
                    postalCode = string.IsNullOrEmpty(this.PostalCodeValue) ? 0 : int.Parse(this.PostalCodeValue, CultureInfoHelper.CultureToUse);
                }
                catch
                {
                    throw new System.ArgumentException(string.Format(CultureInfoHelper.CultureToUse,
                                                                         global::SR.GetString("InvalidPostalCode")));
                }


                // Postal bits 0-25 use the same layout as mode 3. Postal "12345" gives byte 0 = 16
                // | 2 = 18, byte 1 = 14, byte 2 = 48 and bytes 3-4 = 0.
                primaryCode[0] = (byte)(((postalCode & 1) << 4) | ((postalCode & 2) << 4) | ((int)mode & 15));
                primaryCode[1] = (byte)((postalCode & 252) >> 2);
                primaryCode[2] = (byte)((postalCode & 16128) >> 8);
                primaryCode[3] = (byte)((postalCode & 1032192) >> 14);
                primaryCode[4] = (byte)((postalCode & 66060288) >> 20);

                // Byte 5 takes postal bits 26-29 plus the low two bits of the digit count. The
                // count is carried separately because the integer loses leading zeros: "01234" and
                // "1234" give the same number but different lengths.
                primaryCode[5] = (byte)(((postalCode & 1006632960) >> 26) | ((this.PostalCodeValue.Length & 3) << 4));
                // The digit count's bits 2-5 go into byte 6's bits 0-3 next to country bits 0-1.
                // For "12345" (length 5), byte 5 gets 16 and byte 6 gets 1 before the country bits
                // are added.
                primaryCode[6] = (byte)(((this.PostalCodeValue.Length & 60) >> 2) | ((this.CountryValue & 3) << 4));
                primaryCode[7] = (byte)((this.CountryValue & 252) >> 2);

                primaryCode[8] = (byte)(((this.CountryValue & 768) >> 8) | ((this.ServiceClassValue & 15) << 2));
                primaryCode[9] = (byte)((this.ServiceClassValue & 1008) >> 4);
            }
            return primaryCode;
        }

        /// <summary>
        /// Encodes the message as a stream of codewords, starting in set A. Each loop pass emits
        /// exactly one unit: a numeric run, one character, or a short group of characters with the
        /// shift or latch codewords they need. The helpers communicate through the ref parameters,
        /// and any one that encodes sets alreadyEncoded so the rest of the pass is skipped.
        /// </summary>
        private static byte[] Encode(string data)
        {
            byte[] buffer = new byte[CodewordsNumber]; // always 144 bytes for this symbol
            int currentBufferIndex = 0;
            int startIndex = 0;
            int dataLength = data.Length;

            CodeSet currentSet = CodeSet.A;

            // The loop ends as soon as 144 codewords are written, even if characters remain.
            while (startIndex < dataLength && currentBufferIndex < CodewordsNumber)
            {
                bool alreadyEncoded = false;

                // Checked first on every pass whatever the current set, and it does not change the
                // set. "123456789" becomes 31 followed by 7, 22, 60, 52, 21, which is its 30-bit
                // binary value cut into six-bit groups.
                if (MaxiCodeAlgorithm.IsNumericEncodable(startIndex, data))
                {
                    byte[] _numericChars = MaxiCodeAlgorithm.Encode9Digits(int.Parse(data.Substring(startIndex, 9), CultureInfoHelper.CultureToUse));
                    if (_numericChars == null)
                        return null;

                    buffer[currentBufferIndex++] = 31;

                    for (int i = 0; i < 5; i++)
                    {
                        buffer[currentBufferIndex++] = _numericChars[i];
                    }

                    alreadyEncoded = true;
                    startIndex += 9;
                }
                // Order matters: B is tried before A, so a latch from B to A inside
                // EncodeFromCodeSetB sets alreadyEncoded and the A step does not run in the same
                // pass.
                if ((currentSet == CodeSet.B) && (!alreadyEncoded))
                {
                    EncodeFromCodeSetB(data, buffer, ref currentBufferIndex, ref startIndex, ref currentSet, ref alreadyEncoded);
                }

                if ((currentSet == CodeSet.A) && (!alreadyEncoded))
                {
                    EncodeFromCodeSetA(data, buffer, ref currentBufferIndex, ref startIndex, ref currentSet, ref alreadyEncoded);
                }

                // Relies on the numeric order of CodeSet: values up to B's take this branch.
                // Characters that neither A nor B can handle here get a shift or lock into C, D or
                // E.
                if ((int)currentSet <= (int)CodeSet.B && (!alreadyEncoded))
                {
                    EncodeAndLockInCDE(data, buffer, ref currentBufferIndex, ref startIndex, ref currentSet, ref alreadyEncoded);
                }

                // In C, D or E the order is: leave to A or B if the next character fits there,
                // then lock or stay in C, D or E for two or more characters, and only then shift
                // for a single character.
                if (((int)currentSet > (int)CodeSet.B) && (!alreadyEncoded))
                {
                    if (!alreadyEncoded)
                    {
                        EncodeCDEtoAB(data, buffer, ref currentBufferIndex, ref startIndex, ref currentSet, ref alreadyEncoded);
                    }

                    if (!alreadyEncoded)
                    {
                        EncodeFromCDE(data, buffer, ref currentBufferIndex, ref startIndex, ref currentSet, ref alreadyEncoded);
                    }

                    if (!alreadyEncoded)
                    {
                        EncodeOneCharInCDE(data, buffer, ref currentBufferIndex, ref startIndex, currentSet, ref alreadyEncoded);
                    }
                }
            }

            // Fills every remaining position with PadAB, so the buffer always holds 144 meaningful
            // bytes.
            for (int i = currentBufferIndex; i < CodewordsNumber; i++)
                buffer[currentBufferIndex++] = PadAB;

            return buffer;
        }

        /// <summary>
        /// Encodes one character from C, D or E, adding a shift codeword (60, 61, 62) only when
        /// that set is not already current. currentSet is passed by value because a shift lasts for
        /// one character only.
        /// </summary>
        private static void EncodeOneCharInCDE(string data,
                                               byte[] buffer,
                                               ref int currentBufferIndex,
                                               ref int startIndex,
                                               CodeSet currentSet,
                                               ref bool alreadyEncoded)
        {
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.C))
            {
                if (currentSet != CodeSet.C)
                    buffer[currentBufferIndex++] = 60;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.C);
                startIndex++;
                alreadyEncoded = true;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.D))
            {
                if (currentSet != CodeSet.D)
                    buffer[currentBufferIndex++] = 61;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.D);
                startIndex++;
                alreadyEncoded = true;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.E))
            {
                if (currentSet != CodeSet.E)
                    buffer[currentBufferIndex++] = 62;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.E);
                startIndex++;
                alreadyEncoded = true;
            }
        }

        /// <summary>
        /// When the next two characters fit C, D or E, locks into that set with the shift codeword
        /// written twice (unless it is already current), encodes one character and makes that set
        /// current. Sets are tried in the order C, D, E.
        /// </summary>
        private static void EncodeFromCDE(string data,
                                          byte[] buffer,
                                          ref int currentBufferIndex,
                                          ref int startIndex,
                                          ref CodeSet currentSet,
                                          ref bool alreadyEncoded)
        {
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 2, CodeSet.C))
            {
                if (currentSet != CodeSet.C)
                {
                    buffer[currentBufferIndex++] = 60;
                    buffer[currentBufferIndex++] = 60;
                }

                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.C);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.C;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 2, CodeSet.D))
            {
                if (currentSet != CodeSet.D)
                {
                    buffer[currentBufferIndex++] = 61;
                    buffer[currentBufferIndex++] = 61;
                }

                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.D);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.D;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 2, CodeSet.E))
            {
                if (currentSet != CodeSet.E)
                {
                    buffer[currentBufferIndex++] = 62;
                    buffer[currentBufferIndex++] = 62;
                }

                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.E);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.E;
            }
        }

        /// <summary>
        /// Leaves C, D or E for A (codeword 58) or B (codeword 63) and encodes one character there.
        /// Because this runs before the stay-in-set steps, any character that A or B can hold
        /// leaves the current set even when that set could encode it too; space is one example.
        /// </summary>
        private static void EncodeCDEtoAB(string data,
                                          byte[] buffer,
                                          ref int currentBufferIndex,
                                          ref int startIndex,
                                          ref CodeSet currentSet,
                                          ref bool alreadyEncoded)
        {
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.A))
            {
                buffer[currentBufferIndex++] = LatchCDEtoA;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.A);
                startIndex++;
                alreadyEncoded = true;
                currentSet = CodeSet.A;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.B))
            {
                buffer[currentBufferIndex++] = 63;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.B);
                startIndex++;
                alreadyEncoded = true;
                currentSet = CodeSet.B;
            }
        }

        /// <summary>
        /// From A or B: four upcoming characters in one of C, D or E trigger a lock (shift written
        /// twice) into that set. Otherwise a single character is shifted into the first of C, D, E
        /// that holds it, leaving the current set unchanged.
        /// </summary>
        private static void EncodeAndLockInCDE(string data,
                                               byte[] buffer,
                                               ref int currentBufferIndex,
                                               ref int startIndex,
                                               ref CodeSet currentSet,
                                               ref bool alreadyEncoded)
        {
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 4, CodeSet.C))
            {
                buffer[currentBufferIndex++] = 60;
                buffer[currentBufferIndex++] = 60;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.C);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.C;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 4, CodeSet.D))
            {
                buffer[currentBufferIndex++] = 61;
                buffer[currentBufferIndex++] = 61;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.D);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.D;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 4, CodeSet.E))
            {
                buffer[currentBufferIndex++] = 62;
                buffer[currentBufferIndex++] = 62;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.E);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.E;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.C))
            {
                buffer[currentBufferIndex++] = 60;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.C);
                startIndex++;

                alreadyEncoded = true;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.D))
            {
                buffer[currentBufferIndex++] = 61;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.D);
                startIndex++;

                alreadyEncoded = true;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.E))
            {
                buffer[currentBufferIndex++] = 62;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.E);
                startIndex++;

                alreadyEncoded = true;
            }
        }

        /// <summary>
        /// Encoding while in A. A character in A is written directly. A character that is not in A,
        /// followed by another B character that is also not in A, latches into B with 63. Otherwise
        /// a lone B character gets a one-character shift (59). Example: "ab" gives 63, 0 and then 1
        /// in B; "a1" gives 59, 0 and then 49 in A.
        /// </summary>
        private static void EncodeFromCodeSetA(string data,
                                               byte[] buffer,
                                               ref int currentBufferIndex,
                                               ref int startIndex,
                                               ref CodeSet currentSet,
                                               ref bool alreadyEncoded)
        {
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.A))
            {
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.A);
                startIndex++;

                alreadyEncoded = true;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 2, CodeSet.B)
                && (MaxiCodeAlgorithm.CharSet(data[startIndex + 1], CodeSet.A) == -1))
            {
                buffer[currentBufferIndex++] = 63;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.B);
                startIndex++;
                alreadyEncoded = true;
                currentSet = CodeSet.B;
            }

            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.B))
            {
                buffer[currentBufferIndex++] = 59;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.B);
                startIndex++;

                alreadyEncoded = true;
            }
        }

        /// <summary>
        /// Encoding while in B, in order of preference: direct B value; latch to A (63) when
        /// ShouldEncodeInCharA agrees; triple shift (57) for three A characters; double shift (56)
        /// for two; single shift (59) for one. Example: "ABCDe" gives 57,1,2,3 then 59,4 then 5.
        /// With "ABCDE" the latch applies instead: 63,1 and then 2,3,4,5 in A.
        /// </summary>
        private static void EncodeFromCodeSetB(string data,
                                               byte[] buffer,
                                               ref int currentBufferIndex,
                                               ref int startIndex,
                                               ref CodeSet currentSet,
                                               ref bool alreadyEncoded)
        {
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.B))
            {
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.B);
                startIndex++;

                alreadyEncoded = true;
                return;
            }
            if (!alreadyEncoded && ShouldEncodeInCharA(startIndex, data))
            {
                buffer[currentBufferIndex++] = 63;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.A);
                startIndex++;

                alreadyEncoded = true;
                currentSet = CodeSet.A;
                return;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 3, CodeSet.A))
            {
                buffer[currentBufferIndex++] = 57;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.A);
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex + 1], CodeSet.A);
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex + 2], CodeSet.A);
                startIndex++;
                startIndex++;
                startIndex++;
                alreadyEncoded = true;
                return;
            }
            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 2, CodeSet.A))
            {
                buffer[currentBufferIndex++] = 56;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.A);
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex + 1], CodeSet.A);
                startIndex++;
                startIndex++;
                alreadyEncoded = true;
                return;
            }

            if (!alreadyEncoded && HasProperNumberOfCodeSetChars(data, startIndex, 1, CodeSet.A))
            {
                buffer[currentBufferIndex++] = 59;
                buffer[currentBufferIndex++] = (byte)MaxiCodeAlgorithm.CharSet(data[startIndex], CodeSet.A);
                startIndex++;
                alreadyEncoded = true;
                return;
            }
        }

        /// <summary>
        /// True only when the next four characters are all in A. If more than four characters
        /// remain, the inner test always runs at that point, since at least five remain, and the
        /// answer then depends only on whether the fifth character is also in A.
        /// </summary>
        private static bool ShouldEncodeInCharA(int startIndex, string data)
        {
            bool _shouldEncodeInCharA = HasProperNumberOfCodeSetChars(data, startIndex, 4, CodeSet.A);
            if (_shouldEncodeInCharA && startIndex + 4 < data.Length)
            {
                if (MaxiCodeAlgorithm.CharSet(data[startIndex + 3], CodeSet.B) < 0
                    || data.Length - startIndex >= 5)
                {
                    _shouldEncodeInCharA = MaxiCodeAlgorithm.CharSet(data[startIndex + 4], CodeSet.A) != -1;
                }
            }
            return _shouldEncodeInCharA;
        }

        /// <summary>
        /// False when fewer than charsNumber characters remain; otherwise true only if every one of
        /// them has a value in codeSet.
        /// </summary>
        private static bool HasProperNumberOfCodeSetChars(string data, int startIndex, int charsNumber, CodeSet codeSet)
        {
            if (data.Length - startIndex >= charsNumber)
            {
                for (int i = 0; i < charsNumber; i++)
                {
                    if (MaxiCodeAlgorithm.CharSet(data[startIndex + i], codeSet) == -1)
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the nine characters starting at the given index are digits that can be encoded in numeric.
        /// </summary>
        /// <returns>True is the digits can be encoded numerically.</returns>
        private static bool IsNumericEncodable(int startIndex, string data)
        {
            return (data.Length - startIndex >= 9
                && Char.IsDigit(data[startIndex])
                && Char.IsDigit(data[startIndex + 1])
                && Char.IsDigit(data[startIndex + 2])
                && Char.IsDigit(data[startIndex + 3])
                && Char.IsDigit(data[startIndex + 4])
                && Char.IsDigit(data[startIndex + 5])
                && Char.IsDigit(data[startIndex + 6])
                && Char.IsDigit(data[startIndex + 7])
                && Char.IsDigit(data[startIndex + 8]));
        }

        /// <summary>
        /// Splits the number into five six-bit values, most significant first. 123456789 gives the
        /// bits 000111 010110 111100 110100 010101, so the result is 7, 22, 60, 52, 21.
        /// </summary>
        private static byte[] Encode9Digits(int digits)
        {
            // ColumnCount is reused here only for its value of 30, the bit width of five six-bit
            // codewords.
            string _valueStr = MaxiCodeAlgorithm.GetBits(digits, ColumnCount);
            byte[] result = new byte[5];
            for (int i = 0; i < 5; i++)
            {
                result[i] = MaxiCodeAlgorithm.ParseBits(_valueStr.Substring(i * 6, 6));
            }
            return result;
        }

        /// <summary>
        /// Returns exactly num binary digits: shorter values get leading zeros and longer ones keep
        /// only their lowest num bits. GetBits(5, 6) returns "000101".
        /// </summary>
        private static string GetBits(int c, int num)
        {
            string _numStr = Convert.ToString(c, 2);
            if (_numStr.Length < num)
            {
                for (int i = _numStr.Length; i < num; i++)
                {
                    _numStr = "0" + _numStr;
                }
                return _numStr;
            }
            return _numStr.Substring(_numStr.Length - num);
        }

        /// <summary>
        /// Reads six '0'/'1' characters, most significant first; any character other than '1'
        /// counts as 0. "010110" gives 16 + 4 + 2 = 22.
        /// </summary>
        private static byte ParseBits(string vStr)
        {
            int res = 0;
            if (vStr[0] == '1')
                res += 32;
            if (vStr[1] == '1')
                res += 16;
            if (vStr[2] == '1')
                res += 8;
            if (vStr[3] == '1')
                res += 4;
            if (vStr[4] == '1')
                res += 2;
            if (vStr[5] == '1')
                res += 1;

            return (byte)res;
        }

        /// <summary>
        /// Returns the value of character c in set cs, or -1 when that set cannot hold it.
        /// Characters above the table's last row give -1 because the loop never runs.
        /// </summary>
        private static int CharSet(int c, CodeSet cs)
        {
            // Every character from 0 up has at least one row and the table is sorted, so character
            // c's first row is at index c or later. Starting at c - 1 skips rows that cannot
            // match, and the break stops the search once larger characters begin.
            for (int i = c - 1; i < MaxiCodeAlgorithm.codeSetsData.GetLength(0); i++)
            {
                if ((MaxiCodeAlgorithm.codeSetsData[i][0] == c) &&
                    (MaxiCodeAlgorithm.codeSetsData[i][1] == (int)cs))
                    return MaxiCodeAlgorithm.codeSetsData[i][2];

                if (MaxiCodeAlgorithm.codeSetsData[i][0] > c)
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Primary codewords 0-9 get ten check words at 10-19. The 124 secondary codewords are
        /// split into even and odd interleaves of 62, each given its own check words, and merged
        /// back. The results are written into data in place.
        /// </summary>
        void GenerateErrorCorrectionCodewords(byte[] data,
                                              MaxiCodeErrorCorrectionLevel level)
        {
            int[] dataPrimary = new int[CodewordsNumber];
            int[] evenData = new int[CodewordsNumber];
            int[] oddData = new int[CodewordsNumber];

            // The primary block works on a 20-entry view: ten data codewords followed by ten
            // zeroed check positions.
            for (int i = 0; i < 10; i++)
                dataPrimary[i] = data[i];

            for (int i = 10; i < 20; i++)
                dataPrimary[i] = 0;

            MaxiCodeReedSolomon mrs = new MaxiCodeReedSolomon(_sr);

            mrs.CalculateReedSolomonCheckwords(dataPrimary, 10, 10);

            int tempIndex = 0;
            // Split by position: data[20], data[22], ... go to evenData and data[21], data[23],
            // ... to oddData, 62 entries each.
            for (int i = 0; i < 124; i += 2)
            {
                evenData[tempIndex] = data[i + 20];
                oddData[tempIndex] = data[i + 20 + 1];
                tempIndex++;
            }

            // The split depends on the level's numeric value: 0 gives 42 data and 20 check words
            // per interleave, any other value 34 and 28. Both add up to the 62 entries of an
            // interleave.
            int K = ((int)level == 0) ? 42 : 34;
            int M = ((int)level == 0) ? 20 : 28;
            mrs.CalculateReedSolomonCheckwords(evenData, K, M);
            mrs.CalculateReedSolomonCheckwords(oddData, K, M);

            // Copies the 20 primary values back, replacing the zeros at 10-19.
            for (int i = 0; i < 20; i++)
                data[i] = (byte)dataPrimary[i];

            // Merges the interleaves back in alternating order, even then odd, so positions 20-143
            // are laid out as they were split.
            tempIndex = 20;
            for (int i = 0; i < 62; i++)
            {
                data[tempIndex] = (byte)evenData[i];
                tempIndex++;
                data[tempIndex] = (byte)oddData[i];
                tempIndex++;
            }
        }

        /// <summary>
        /// Only modes 2 and 3 carry a service class; every other mode passes. The accepted range is
        /// 0 to 999.
        /// </summary>
        public static bool IsServiceClassValid(int serviceClass, ModeIndicator mode)
        {
            return (mode != ModeIndicator.Mode2 && mode != ModeIndicator.Mode3)
                || (serviceClass >= MinServiceClass && serviceClass <= MaxServiceClass);
        }

        /// <summary>
        /// Same rule as the service class: modes 2 and 3 need 0 to 999, and every other mode
        /// passes.
        /// </summary>
        public static bool IsCountryValid(int country, ModeIndicator mode)
        {
            return (mode != ModeIndicator.Mode2 && mode != ModeIndicator.Mode3)
                || (country >= MinCoutryNumber && country <= MaxCountryNumber);
        }

        /// <summary>
        /// Mode 2 allows up to nine numeric characters and mode 3 up to six alphanumeric ones;
        /// other modes pass. An empty postal code passes in modes 2 and 3 only if AreCharsValid
        /// accepts an empty string.
        /// </summary>
        public static bool IsPostalCodeValid(string postalCode, ModeIndicator mode)
        {
            switch (mode)
            {
                case ModeIndicator.Mode2:
                    return postalCode.Length <= 9 && BarcodeAlgorithm.AreCharsValid(postalCode, BarcodeAlgorithm.NumericChars);
                case ModeIndicator.Mode3:
                    return postalCode.Length <= 6 && BarcodeAlgorithm.AreCharsValid(postalCode, BarcodeAlgorithm.AlphanumericChars);
                default:
                    return true;
            }
        }

        #endregion Methods
    }
}
