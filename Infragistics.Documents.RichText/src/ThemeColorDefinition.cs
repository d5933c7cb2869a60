using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A class used to define theme colors
    /// </summary>
    public class ThemeColorDefinition
    {
        #region Members
        /// <summary>
        /// At most one of the two fields is set; the constructors always set exactly one and clear
        /// the other.
        /// </summary>
        private readonly Color? _color;
        private readonly SystemColorType? _systemColorType;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Constructs an instance of the object from the specified color.
        /// </summary>
        /// <param name="color">The color used to initialize the theme color.</param>
        public ThemeColorDefinition(Color color)
        {
            _color = color;
            _systemColorType = null;
        }

        /// <summary>
        /// Constructs an instance of the class with the specified system color type.
        /// </summary>
        /// <param name="systemColorType">Type of the system color.</param>
        public ThemeColorDefinition(SystemColorType systemColorType)
        {
            _color = null;
            _systemColorType = systemColorType;
        }
        #endregion Constructors

        #region Base Overrides
        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            ThemeColorDefinition tcd = obj as ThemeColorDefinition;
            if (tcd == null)
            {
                return false;
            }
            // Nullable comparison: two empty colors compare equal, so for system-color definitions
            // the decision falls to the system color type.
            if (this._color == tcd._color)
            {
                if (this._systemColorType != tcd._systemColorType)
                {
                    return false;
                }

                // Reached only when both system color types are equal, which already makes their
                // HasValue flags equal, so this returns true.
                return this._systemColorType.HasValue == tcd._systemColorType.HasValue;
            }
            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            if (_color.HasValue)
            {
                // Equal definitions pick the same branch because at most one field is set, so
                // equal objects always get equal hashes.
                return _color.GetHashCode();
            }

            if (_systemColorType.HasValue)
            {
                return _systemColorType.GetHashCode();
            }

            return base.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            if (_color.HasValue)
            {
                return _color.ToString();
            }

            if (_systemColorType.HasValue)
            {
                return _systemColorType.ToString();
            }

            return base.ToString();
        }
        #endregion

        #region Operators
        /// <summary>
        /// Casts a <see cref="Color"/> to cast to <see cref="ThemeColorDefinition"/>.
        /// </summary>
        /// <param name="color">The color value to cast.</param>
        public static implicit operator ThemeColorDefinition(Color color)
        {
            return new ThemeColorDefinition(color);
        }

        /// <summary>
        /// Casts a <see cref="SystemColorType"/> to cast to <see cref="ThemeColorDefinition"/>.
        /// </summary>
        /// <param name="systemColorType">The system color value to cast.</param>
        public static implicit operator ThemeColorDefinition(SystemColorType systemColorType)
        {
            return new ThemeColorDefinition(systemColorType);
        }
        #endregion Operators

        #region Properties
        /// <summary>
        /// Gets the resolved color, if this <see cref="ThemeColorDefinition"/> uses a <see cref="SystemColorType"/>,  
        /// this method the appropriate <see cref="Color"/> for it.
        /// </summary>
        /// <returns>A <see cref="Color"/>.</returns>
        public Color GetResolvedColor()
        {
            if (_color != null)
            {
                return _color.Value;
            }

            if (_systemColorType != null)
            {
                // A system color is resolved each time this is called, not stored.
                return ColorUtilities.ColorFromSystemColorType(_systemColorType.Value);
            }

            // Black is the fallback when neither field is set; the constructors shown always set
            // one of them.
            return Colors.Black;
        }

        /// <summary>
        /// Gets the color.
        /// </summary>
        /// <value>The color.</value>
        public Color? Color { get { return _color; } }

        /// <summary>
        /// Gets the type of the system color.
        /// </summary>
        /// <value>The type of the system color.</value>
        public SystemColorType? SystemColorType { get { return _systemColorType; } }
        #endregion
    }
}
