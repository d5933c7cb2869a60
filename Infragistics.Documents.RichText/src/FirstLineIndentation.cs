using System;
using System.ComponentModel;
using System.Text;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the first line indentation.
    /// </summary>
    [TypeConverter( typeof( FirstLineIndentationConverter ) )]
    public struct FirstLineIndentation : IEquatable<FirstLineIndentation>
    {
        private readonly Indentation _indentation;

        /// <summary>
        /// Stored separately from the length so the same Indentation can be laid out either way.
        /// </summary>
        private readonly bool _isHanging;


        /// <summary>
        /// Initializes a new instance of the FirstLineIndentation structure.
        /// </summary>
        /// <param name="indentation">The indentation length.</param>
        /// <param name="isHanging">Whether the indentation is hanging (e.g. arranged to the left
        /// of the rest of the paragraph, like in a bulletted list).</param>
        public FirstLineIndentation( Indentation indentation, bool isHanging )
        {
            _indentation = indentation;
            _isHanging = isHanging;
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if the specified object is equal to this instance;
        /// otherwise false.</returns>
        public override bool Equals( object obj )
        {
            // The "as" cast to a nullable gives null for any other type and for null, so Equals
            // returns false there rather than throwing.
            FirstLineIndentation? nullable = obj as FirstLineIndentation?;
            if ( nullable == null )
            {
                return false;
            }
            return _indentation == nullable.Value._indentation && _isHanging == nullable.Value._isHanging;
        }

        /// <summary>
        /// Gets a hash code for the instance.
        /// </summary>
        /// <returns>The hash code for the instance.</returns>
        public override int GetHashCode()
        {
            // The hanging flag flips the low 28 bits of the hash so a hanging and a normal
            // indentation of the same length rarely collide.
            return _indentation.GetHashCode() ^ ( _isHanging ? 268435455 : 0000000000 );
        }

        /// <summary>
        /// Gets a string that represents the object instance.
        /// </summary>
        /// <returns>A string that represents the instance.</returns>
        public override string ToString()
        {
            // The hanging flag is not shown, so two unequal instances can print the same text.
            return _indentation.ToString();
        }

        /// <summary>
        /// Compares two FirstLineIndentation instances for equality.
        /// </summary>
        /// <param name="indent1">The first value to compare.</param>
        /// <param name="indent2">The second value to compare.</param>
        /// <returns>True if the specified instances are equal; otherwise false.</returns>
        public static bool operator ==( FirstLineIndentation indent1, FirstLineIndentation indent2 )
        {
            return indent1._indentation == indent2._indentation && indent1._isHanging == indent2._isHanging;
        }

        /// <summary>
        /// Compares two FirstLineIndentation instances for inequality.
        /// </summary>
        /// <param name="indent1">The first value to compare.</param>
        /// <param name="indent2">The second value to compare.</param>
        /// <returns>False if the specified instances are equal; otherwise true.</returns>
        public static bool operator !=( FirstLineIndentation indent1, FirstLineIndentation indent2 )
        {
            return !( indent1 == indent2 );
        }

        /// <summary>
        /// Gets the indentation length.
        /// </summary>
        public Indentation Indentation
        {
            get { return _indentation; }
        }

        /// <summary>
        /// Gets whether the indentation is hanging (e.g. arranged to the left of the rest
        /// of the paragraph, like in a bulletted list).
        /// </summary>
        public bool IsHanging
        {
            get { return _isHanging; }
        }

        /// <summary>
        /// Writes the length followed by " hanging" when set, e.g. "50% hanging"; TryParse accepts
        /// the keyword on either side.
        /// </summary>
        internal string Serialize( IFormatProvider formatProvider )
        {
            StringBuilder builder = new StringBuilder();
            builder.Append( _indentation.Serialize( formatProvider ) );
            if ( _isHanging )
            {
                builder.Append(" hanging");
            }
            return builder.ToString();
        }

        internal static bool TryParse( string value, IFormatProvider formatProvider, out FirstLineIndentation result  )
        {
            // The out value is a zero percentage that is not hanging whenever parsing fails.
            result = new FirstLineIndentation( new Indentation( 0 ), false );
            if ( string.IsNullOrWhiteSpace( value ) )
            {
                return false;
            }
            // Lower-casing makes the "hanging" keyword case-insensitive.
            value = value.Trim().ToLowerInvariant();
            
            bool isHanging = false;
            if ( value.Contains("hanging") )
            {
                isHanging = true;
                // Empty pieces are dropped, so "hanging 10px" and "10px hanging" both leave one
                // piece; a keyword between two values leaves two non-empty pieces, which is
                // rejected below.
                string[] split = value.Split( new string[] { "hanging" }, StringSplitOptions.RemoveEmptyEntries );
                // Only one piece is left after the keyword is removed; surrounding spaces are
                // trimmed later by Indentation.TryParse.
                if ( split.Length == 1 )
                {
                    value = split[0];
                }
                else if ( split.Length == 2 )
                {
                    split[0] = split[0].Trim();
                    split[1] = split[1].Trim();

                    if ( split[0].Length > 0 )
                    {
                        if ( split[1].Length > 0 )
                        {
                            return false;
                        }
                        value = split[0];
                    }
                    else
                    {
                        if ( split[1].Length > 0 )
                        {
                            value = split[1];
                        }
                        else
                        {
                            // Both pieces are blank, so there is no length to parse.
                            return false;
                        }
                    }
                }
                else
                {
                    // Three or more pieces mean the keyword appeared more than once between
                    // values.
                    return false;
                }
            }
            Indentation indent;
            // A bare "hanging" with no length splits into nothing, leaves value unchanged, and
            // fails here.
            if ( Indentation.TryParse( value, formatProvider, out indent ) )
            {
                result = new FirstLineIndentation( indent, isHanging );
                return true;
            }

            return false; 
        }

        /// <summary>
        /// Determines whether the specified FirstLineIndentation is equal to this instance.
        /// </summary>
        /// <param name="other">The FirstLineIndentation to compare to this instance.</param>
        /// <returns>True if the specified FirstLineIndentation is equal to this instance; otherwise false.</returns>
        public bool Equals( FirstLineIndentation other )
        {
            return this == other;
        }
    }
}
