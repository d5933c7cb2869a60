using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the text indentation (paragraph or first line).
    /// </summary>
    [TypeConverter(typeof(IndentationConverter))]
    public struct Indentation : IEquatable<Indentation>
    {
        /// <summary>
        /// At most one of this field and _characterPercent is set by the constructors;
        /// default(Indentation) leaves both null.
        /// </summary>
        private readonly Extent? _extent;
        private readonly int? _characterPercent;

        /// <summary>
        /// Initializes a new instance of the Indentation class.
        /// </summary>
        /// <param name="extent">The extent (size) of the indentation.</param>
        public Indentation(Extent extent)
        {
            _extent = extent;
            _characterPercent = null;
        }

        /// <summary>
        /// Initializes a new instance of the Indentation class.
        /// </summary>
        /// <param name="characterPercent">The percentage a single character takes up when specifying indentation in a
        /// relative manner (e.g., first line indentation).</param>
        public Indentation(int characterPercent)
        {
            _extent = null;
            _characterPercent = characterPercent;
        }

        /// <summary>
        /// Gets a hash code for the instance.
        /// </summary>
        /// <returns>The hash code for the instance.</returns>
        public override int GetHashCode()
        {
            // Hashing null Nullable values yields zero, so a default instance hashes to zero and
            // equal instances hash alike.
            return _characterPercent.GetHashCode() ^ _extent.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if the specified object is equal to this instance;
        /// otherwise false.</returns>
        public override bool Equals(object obj)
        {
            return obj is Indentation && this == (Indentation)obj;
        }

        /// <summary>
        /// Compares two Indentation instances for equality.
        /// </summary>
        /// <param name="indent1">The first value to compare.</param>
        /// <param name="indent2">The second value to compare.</param>
        /// <returns>True if the specified instances are equal; otherwise false.</returns>
        public static bool operator ==(Indentation indent1, Indentation indent2)
        {
            // Lifted nullable equality, so two default instances with both fields null compare
            // equal, while a fixed extent never equals a percentage.
            return indent1._extent == indent2._extent
                && indent1._characterPercent == indent2._characterPercent;
        }

        /// <summary>
        /// Compares two Indentation instances for inequality.
        /// </summary>
        /// <param name="indent1">The first value to compare.</param>
        /// <param name="indent2">The second value to compare.</param>
        /// <returns>False if the specified instances are equal; otherwise true.</returns>
        public static bool operator !=(Indentation indent1, Indentation indent2)
        {
            return !(indent1 == indent2);
        }

        /// <summary>
        /// Gets a string that represents the object instance.
        /// </summary>
        /// <returns>A string that represents the instance.</returns>
        public override string ToString()
        {
            if (_extent != null)
            {
                return _extent.ToString();
            }
            else if (_characterPercent != null)
            {
                return string.Format("{0} % of a character", _characterPercent.Value);
            }
            // Only reached by default(Indentation), where neither field is set.
            return "??";
        }

        /// <summary>
        /// Gets the extent (size) of the indentation.
        /// </summary>
        /// <value>Nullable Extent. Null if <see cref="CharacterPercent"/> is not null.</value>
        public Extent? Extent
        {
            get { return _extent; }
        }

        /// <summary>
        /// Gets the character percent (a percentage a single character takes up), used when specifying indentation
        /// in a relative manner (e.g., first line indentation).
        /// </summary>
        /// <value>Nullable character percent value. Null if <see cref="Extent"/> is not null.</value>
        public int? CharacterPercent
        {
            get { return _characterPercent; }
        }

        /// <summary>
        /// Converts to a concrete size; a percentage needs a font and is scaled from the width of a
        /// space, so 50 with a 12 pixel space gives 6 logical pixels.
        /// </summary>
        internal Extent CalculateExtent( FontSpecification font )
        {
            if ( _extent != null )
            {
                return _extent.Value;
            }
            else if ( _characterPercent != null &&
                      font != null )
            {
                // Dividing by 100.0 keeps the result fractional; integer division would truncate
                // small percentages to zero.
                return new Extent( font.WidthOfSpace.LogicalPixels * _characterPercent.Value / 100.0, ExtentUnitType.LogicalPixels );
            }
            // Falls back to a default Extent when the instance is default or a percentage has no
            // font.
            return new Extent();
        }

        internal string Serialize( IFormatProvider formatProvider )
        {
            if ( _extent != null )
            {
                return _extent.Value.Serialize( formatProvider );
            }
            else if ( _characterPercent != null )
            {
                // No format provider is used here, so a percentage is written as a plain integer
                // followed by '%', which TryParse reads back.
                return string.Format( "{0}%", _characterPercent.Value );
            }
            else 
            {
                // A default instance serializes to an empty string, which TryParse rejects, so it
                // does not round-trip.
                return "";
            }
        }

        internal static bool TryParse( string value, IFormatProvider formatProvider, out Indentation result  )
        {
            // The out value is a zero percentage whenever parsing fails.
            result = new Indentation( 0 );
            if ( string.IsNullOrWhiteSpace(value) )
            {
                return false;
            }

            // Lower-casing lets extent units be matched case-insensitively in Extent.TryParse.
            value = value.Trim().ToLowerInvariant();

            // Decide if the value is a character percentage or actual extent by looking at whether
            // the last character is a '%' sign.
            //
            if ( value[ value.Length - 1 ] == '%' )
            {
                int percentValue;
                // Trailing white space is allowed so "50 %" parses; leading white space was
                // already trimmed off, so " 50%" works too. Decimal points are not allowed, so
                // "12.5%" fails.
                if ( int.TryParse( value.Substring( 0, value.Length - 1 ), 
                    NumberStyles.AllowThousands | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingWhite, 
                    formatProvider, out percentValue ) )
                {
                    result = new Indentation( percentValue );
                    return true;
                }
            }
            else
            {
                Extent extent;
                if ( Infragistics.Documents.RichText.Extent.TryParse( value, formatProvider, out extent ) )
                {
                    result = new Indentation( extent );
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified Indentation is equal to this instance.
        /// </summary>
        /// <param name="other">The Indentation to compare to this instance.</param>
        /// <returns>True if the specified Indentation is equal to this instance; otherwise false.</returns>
        public bool Equals(Indentation other)
        {
            return this == other;
        }
    }
}
