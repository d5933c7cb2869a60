using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Defines a type of number format.
    /// </summary>
    public class NumberFormat
    {
        #region Private Constructors

        /// <summary>
        /// Used only for the shared predefined instances; custom formats go through the public
        /// constructor.
        /// </summary>
        private NumberFormat(NumberFormatType value)
        {
            _type = value;
        }

        #endregion //Private Constructors

        #region Public Constructors

        /// <summary>
        /// Constructs a custom number format.
        /// </summary>
        /// <param name="customFormat">The format string.</param>
        /// <exception cref="ArgumentException">customFormat is null.</exception>
        public NumberFormat(string customFormat)
        {
            CoreUtilities.ValidateNotNull(customFormat, "customFormat");
            _customFormat = customFormat;
            _type = NumberFormatType.Custom;
        }

        #endregion //Public Constructors

        #region Base Class Overrides

        /// <summary>
        /// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
        /// </summary>
        /// <param name="obj">he object to compare with the current <see cref="Object"/>.</param>
        public override bool Equals(object obj)
        {
            NumberFormat other = obj as NumberFormat;

            if (other == null)
                return false;

            // Custom formats compare by their string and type. Predefined formats have a null
            // string, so they compare by type alone.
            return _customFormat == other._customFormat &&
                _type == other._type;
        }

        /// <summary>
        /// Serves as a hash function.
        /// </summary>
        public override int GetHashCode()
        {
            // Consistent with Equals: equal custom formats share a string, and equal predefined
            // formats share a type.
            if (_customFormat != null)
                return _customFormat.GetHashCode();

            // else
            return (int)_type;
        }

        /// <summary>
        /// Returns a string that describes this instance.
        /// </summary>
        public override string ToString()
        {
            if (_customFormat != null)
                return "Custom NumberFormat: " + _customFormat;

            // else
            return "NumberFormat: " + _type;
        }
        #endregion //Base Class Overrides

        #region Public Static Methods

        #region GetNumberFormat
        /// <summary>
        /// Creates a <see cref="NumberFormat"/> instance of the specified nubmer format type.
        /// </summary>
        /// <param name="type">The number format type.</param>
        /// <returns>A readonly {NumberFormat}.</returns>
        /// <exception cref="ArgumentException">Type is not one of the NumberFormatType enumeration constants or
        /// is Custom.</exception>
        public static NumberFormat GetNumberFormat(NumberFormatType type)
        {
            // Predefined formats are shared singletons, so the same type always returns the same
            // instance. Custom is rejected because it needs a format string.
            switch (type)
            {
                case NumberFormatType.Bullet:
                    return Bullet;
                case NumberFormatType.Decimal:
                    return Decimal;
                case NumberFormatType.DecimalEnclosedFullstop:
                    return NumberFormat.DecimalEnclosedFullstop;
                case NumberFormatType.DecimalEnclosedParen:
                    return NumberFormat.DecimalEnclosedParen;
                case NumberFormatType.UpperRoman:
                    return NumberFormat.UpperRoman;
                case NumberFormatType.LowerRoman:
                    return NumberFormat.LowerRoman;
                case NumberFormatType.UpperLetter:
                    return NumberFormat.UpperLetter;
                case NumberFormatType.LowerLetter:
                    return NumberFormat.LowerLetter;
                case NumberFormatType.Ordinal:
                    return NumberFormat.Ordinal;
                case NumberFormatType.CardinalText:
                    return NumberFormat.CardinalText;
                case NumberFormatType.OrdinalText:
                    return NumberFormat.OrdinalText;
                case NumberFormatType.Custom:
                    throw new ArgumentException(Utilities.GetString("LE_ArgumentException_CustomNumberFormatInvalid"), "type");
                default:
                    throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidNumberFormatType"), "type");
            }
        }

        #endregion //GetNumberFormat
        #endregion //Public Static Methods

        #region Fields

        /// <summary>
        /// These fields must be initialized before any use of the static properties; they are
        /// declared as static readonly so the type initializer sets them once.
        /// </summary>
        private static readonly NumberFormat _bullet = new NumberFormat(NumberFormatType.Bullet);
        private static readonly NumberFormat _cardinalText = new NumberFormat(NumberFormatType.CardinalText);
        private static readonly NumberFormat _decimal = new NumberFormat(NumberFormatType.Decimal);
        private static readonly NumberFormat _decimalEnclosedFullstop = new NumberFormat(NumberFormatType.DecimalEnclosedFullstop);
        private static readonly NumberFormat _decimalEnclosedParen = new NumberFormat(NumberFormatType.DecimalEnclosedParen);
        private static readonly NumberFormat _lowerLetter = new NumberFormat(NumberFormatType.LowerLetter);
        private static readonly NumberFormat _lowerRoman = new NumberFormat(NumberFormatType.LowerRoman);
        private static readonly NumberFormat _ordinal = new NumberFormat(NumberFormatType.Ordinal);
        private static readonly NumberFormat _ordinalText = new NumberFormat(NumberFormatType.OrdinalText);
        private static readonly NumberFormat _upperLetter = new NumberFormat(NumberFormatType.UpperLetter);
        private static readonly NumberFormat _upperRoman = new NumberFormat(NumberFormatType.UpperRoman);

        private readonly string _customFormat;
        private readonly NumberFormatType _type;

        #endregion //Fields

        #region Properties

        #region Public Properties

        #region Bullet
        /// <summary>
        /// Gets a {NumberFormat} representing Bullet.
        /// </summary>
        /// <returns>A readonly {NumberFormat}.</returns>
        public static NumberFormat Bullet
        {
            get { return _bullet; }
        }
        #endregion //Bullet

        #region CardinalText
        /// <summary>
        /// Gets a {NumberFormat} representing CardinalText.
        /// </summary>
        public static NumberFormat CardinalText
        {
            get { return _cardinalText; }
        }
        #endregion //CardinalText

        #region Decimal
        /// <summary>
        /// Gets a {NumberFormat} representing Decimal.
        /// </summary>
        /// <returns>A readonly {NumberFormat}.</returns>
        public static NumberFormat Decimal
        {
            get { return _decimal; }
        }
        #endregion //Decimal

        #region DecimalEnclosedFullstop
        /// <summary>
        /// Gets a {NumberFormat} representing DecimalEnclosedFullstop.
        /// </summary>
        public static NumberFormat DecimalEnclosedFullstop
        {
            get { return _decimalEnclosedFullstop; }
        }
        #endregion //DecimalEnclosedFullstop

        #region DecimalEnclosedParen
        /// <summary>
        /// Gets a {NumberFormat} representing DecimalEnclosedParen.
        /// </summary>
        public static NumberFormat DecimalEnclosedParen
        {
            get { return _decimalEnclosedParen; }
        }
        #endregion //DecimalEnclosedParen

        #region LowerLetter
        /// <summary>
        /// Gets a {NumberFormat} representing LowerLetter.
        /// </summary>
        public static NumberFormat LowerLetter
        {
            get { return _lowerLetter; }
        }
        #endregion //LowerLetter

        #region LowerRoman
        /// <summary>
        /// Gets a {NumberFormat} representing LowerRoman.
        /// </summary>
        public static NumberFormat LowerRoman
        {
            get { return _lowerRoman; }
        }
        #endregion //LowerRoman

        #region Ordinal
        /// <summary>
        /// Gets a {NumberFormat} representing Ordinal.
        /// </summary>
        public static NumberFormat Ordinal
        {
            get { return _ordinal; }
        }
        #endregion //Ordinal

        #region OrdinalText
        /// <summary>
        /// Gets a {NumberFormat} representing OrdinalText.
        /// </summary>
        public static NumberFormat OrdinalText
        {
            get { return _ordinalText; }
        }
        #endregion //OrdinalText

        #region UpperLetter
        /// <summary>
        /// Gets a {NumberFormat} representing UpperLetter.
        /// </summary>
        public static NumberFormat UpperLetter
        {
            get { return _upperLetter; }
        }
        #endregion //UpperLetter

        #region UpperRoman
        /// <summary>
        /// Gets a {NumberFormat} representing UpperRoman.
        /// </summary>
        public static NumberFormat UpperRoman
        {
            get { return _upperRoman; }
        }
        #endregion //UpperRoman

        #region CustomFormat
        /// <summary>
        /// Gets the custom format string, or null if this is not a custom format.
        /// </summary>
        public string CustomFormat
        {
            get
            {
                return _customFormat;
            }
        } 
        #endregion //CustomFormat

        #region IsCustom
        /// <summary>
        /// Gets a value indicating whether this is a custom number format.
        /// </summary>
        public bool IsCustom
        {
            get { return _type == NumberFormatType.Custom; }
        }
        #endregion //IsCustom

        #region Type
        /// <summary>
        /// Gets the type of this number format.
        /// </summary>
        public NumberFormatType Type
        {
            get { return _type; }
        } 
        #endregion //Type

        #endregion //Public Properties
        #endregion //Properties
    }
}
