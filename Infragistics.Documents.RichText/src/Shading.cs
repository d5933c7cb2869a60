using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
	#region Shading Structure

	/// <summary>
	/// Structure that holds shading information.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(ShadingConverter))]
	public struct Shading : IEquatable<Shading>
	{
		#region Member Variables

		/// <summary>
		/// The fields are not readonly, but no member shown assigns them outside the constructors.
		/// </summary>
		private ColorInfo _background;
		private ShadingPattern _pattern;
		private ColorInfo _patternColor;

		/// <summary>
		/// TryParse splits on this character. Serialize writes the same ':' as a literal.
		/// </summary>
		const char Delimiter = ':';

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Shading"/> structure.
		/// </summary>
		/// <param name="background">Color information about the shading background.</param>
		public Shading(ColorInfo background)
		{
			// Both constructors reject a null background, so only default(Shading) can have a null
			// Background.
			CoreUtilities.ValidateNotNull(background, "background");
			_background = background;
			// Clear with no pattern colour means a solid background. Serialize writes this case as
			// the bare background colour.
			_pattern = ShadingPattern.Clear;
			_patternColor = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Shading" /> structure with the specified <see cref="ColorInfo"/>.
		/// </summary>
		/// <param name="background">Color information about the shading background.</param>
		/// <param name="pattern">The pattern that will be applied on top of the background, using the patternColor. Use ShadingPattern.Clear to paint with the solid color.</param>
		/// <param name="patternColor">Color information about the pattern.</param>
		/// <exception cref="System.ComponentModel.InvalidEnumArgumentException">An invalid value for the <paramref name="pattern" /> is given.</exception>
		public Shading(ColorInfo background, ShadingPattern pattern, ColorInfo patternColor)
		{
			CoreUtilities.ValidateNotNull(background, "background");
			// The pattern is checked against the defined enum values, so casts of undefined
			// integers are rejected.
			CoreUtilities.ValidateEnum(typeof(ShadingPattern), pattern);
			_background = background;
			_pattern = pattern;
			_patternColor = patternColor;
		}

		#endregion // Constructor

		#region Base class overrides

		/// <summary>
		/// Returns the hashcode for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Handles default(Shading), whose background is null.
			if (_background == null)
				return 0;

			int hash = _background.GetHashCode();
			hash = hash ^ _pattern.GetHashCode();
			// The pattern colour is optional, so it only adds to the hash when it is present.
			if (_patternColor != null)
				hash = hash ^ _patternColor.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Returns a value indicating whether or not this instance is equal to a given arbitrary instance.
		/// </summary>
		/// <param name="obj">The object to compare with this instance.</param>
		/// <returns><b>true</b> if <paramref name="obj"/> is equal to this instance; otherwise <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			return obj is Shading && this == (Shading)obj;
		}

		/// <summary>
		/// Returns a boolean indicating whether or not the instances are equal.
		/// </summary>
		/// <param name="shading1">First instance to compare.</param>
		/// <param name="shading2">Second instance to compare</param>
		/// <returns><b>true</b> if the instances are considered to be equal.</returns>
		public static bool operator ==(Shading shading1, Shading shading2)
		{
			// ColorInfo is compared with its == operator, so whether two equal colours in separate
			// instances match depends on that type.
			return shading1._background == shading2._background
				&& shading1._pattern == shading2._pattern
				&& shading1._patternColor == shading2._patternColor;
		}

		/// <summary>
		/// Returns a boolean indicating whether or not the instances are not equal.
		/// </summary>
		/// <param name="thickness1">First instance to compare.</param>
		/// <param name="thickness2">Second instance to compare</param>
		/// <returns><b>true</b> if the instances are considered to not be equal.</returns>
		public static bool operator !=(Shading thickness1, Shading thickness2)
		{
			return !(thickness1 == thickness2);
		}

		/// <summary>
		/// Returns a string representation of the instance.
		/// </summary>
		/// <returns>A string that represents the instance.</returns>
		public override string ToString()
		{
			// default(Shading) has no colours and falls back to the type name.
			if (_background == null)
				return base.ToString();

			if (_patternColor == null)
				return string.Format("{0} background", _background);

			return string.Format("{0} background with a pattern of {1}: {2}", _background, _pattern, _patternColor);
		}

		#endregion // Base class overrides

		#region Properties

		#region Background

		/// <summary>
		/// Gets the color information about the shading background.
		/// </summary>
		public ColorInfo Background { get { return _background; } }

		#endregion // Background

		#region Pattern

		/// <summary>
		/// Gets the pattern that will be applied on top of the background, using the <see cref="PatternColor"/>.
		/// </summary>
		/// <value>The pattern.</value>
		public ShadingPattern Pattern { get { return _pattern; } }

		#endregion // Pattern

		#region PatternColor

		/// <summary>
		/// Gets the color information about the pattern.
		/// </summary>
		public ColorInfo PatternColor { get { return _patternColor; } }

		#endregion // PatternColor

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Gets the resolved <see cref="System.Windows.Media.Color"/> of the <see cref="Background"/> given the specified <see cref="RichTextDocument" />.
		/// </summary>
		/// <param name="document">The document from which the resolved color will be determined.</param>
		public Color GetResolvedBackgroundColor(RichTextDocument document)
		{
			// With no background the result is fully transparent black (all ARGB components are 0)
			// rather than an exception.
			if (_background == null)
				return Color.FromArgb(0, 0, 0, 0);

			return _background.GetResolvedColor(document, AutomaticColorUsageType.Background);
		}

		/// <summary>
		/// Gets the resolved <see cref="System.Windows.Media.Color"/> of the <see cref="Background"/> given the specified <see cref="DocumentRootNode" />.
		/// </summary>
		/// <param name="documentRootNode">The node from which the resolved color will be determined.</param>
		public Color GetResolvedBackgroundColor(DocumentRootNode documentRootNode)
		{
			if (_background == null)
				return Color.FromArgb(0, 0, 0, 0);

			return _background.GetResolvedColor(documentRootNode, AutomaticColorUsageType.Background);
		}

		/// <summary>
		/// Gets the resolved <see cref="System.Windows.Media.Color"/> of the <see cref="PatternColor"/> given the specified <see cref="RichTextDocument" />.
		/// </summary>
		/// <param name="document">The document from which the resolved color will be determined.</param>
		public Color? GetResolvedPatternColor(RichTextDocument document)
		{
			// Null tells callers there is no pattern colour, unlike the background overloads,
			// which return transparent.
			if (_patternColor == null)
				return null;

			return _patternColor.GetResolvedColor(document, AutomaticColorUsageType.PatternColor);
		}

		/// <summary>
		/// Gets the resolved <see cref="System.Windows.Media.Color"/> of the <see cref="PatternColor"/> given the specified <see cref="DocumentRootNode" />.
		/// </summary>
		/// <param name="documentRootNode">The node from which the resolved color will be determined.</param>
		public Color? GetResolvedPatternColor(DocumentRootNode documentRootNode)
		{
			if (_patternColor == null)
				return null;

			return _patternColor.GetResolvedColor(documentRootNode, AutomaticColorUsageType.PatternColor);
		}

		#region Serialize

		internal string Serialize(global::System.Globalization.CultureInfo culture)
		{
			// This short form must stay unambiguous for TryParse, which reads a single part as a
			// background with Clear.
			if (_pattern == ShadingPattern.Clear && this.PatternColor == null && this._background != null)
				return _background.Serialize(culture);

			StringBuilder sb = new StringBuilder();
			// The long form is "Pattern:background[:patternColor]", and TryParse requires the
			// pattern name to come first.
			sb.Append(_pattern.ToString());

			// A null background only occurs for default(Shading). In that case the pattern colour
			// would move into the second slot, where TryParse reads the background.
			if (this._background != null)
			{
				sb.Append(':');
				sb.Append(_background.Serialize(culture));
			}

			if (_patternColor != null)
			{
				sb.Append(':');
				sb.Append(_patternColor.Serialize(culture));
			}

			return sb.ToString();
			
		}
		#endregion // Serialize

		#region TryParse

		internal static bool TryParse(string stringValue, global::System.Globalization.CultureInfo culture, out Shading result)
		{
			result = default(Shading);

			// An empty string is not rejected here. Split gives one empty part, and that part goes
			// to ColorInfo.TryParse.
			if (stringValue == null)
				return false;

			string[] intermediateValues = stringValue.Trim().Split(Delimiter);

			// Split always returns at least one element, so the Length == 0 test never succeeds.
			// More than three parts always fails.
			if (intermediateValues.Length == 0 || intermediateValues.Length > 3)
				return false;

			ColorInfo background;
			if (intermediateValues.Length == 1)
			{
				if (ColorInfo.TryParse(intermediateValues[0], culture, out background))
				{
					result = new Shading(background);
					return true;
				}

				return false;
			}

			ShadingPattern pattern;
			// Enum.TryParse here is case sensitive and also accepts numeric strings. Undefined
			// numbers are then rejected by the constructor's enum check, which throws rather than
			// returning false.
			if (!Enum.TryParse<ShadingPattern>(intermediateValues[0], out pattern))
				return false;

			if (!ColorInfo.TryParse(intermediateValues[1], culture, out background))
				return false;

			// Two parts give a pattern with no pattern colour, which is valid.
			ColorInfo patternColor = null;
			if (intermediateValues.Length > 2 && !ColorInfo.TryParse(intermediateValues[2], culture, out patternColor))
				return false;

			result = new Shading(background, pattern, patternColor);

			return true;
		}
		#endregion // TryParse

		#endregion // Methods

		#region IEquatable<Shading> Members

		/// <summary>
		/// Returns a value indicating whether or not this instance is equal to a given arbitrary instance.
		/// </summary>
		/// <param name="other">The object to compare with this instance.</param>
		/// <returns><b>true</b> if <paramref name="other"/> is equal to this instance; otherwise <b>false</b>.</returns>
		public bool Equals(Shading other)
		{
			return this == other;
		}

		#endregion // IEquatable<Shading> Members
	}

	#endregion // Shading Structure
}
