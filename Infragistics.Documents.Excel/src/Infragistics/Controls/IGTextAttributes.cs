using System.Globalization;
using System.Windows;
using System.Windows.Media.TextFormatting;
using System.Windows.Media;

namespace Infragistics.Controls
{
	// This code is based on the example text formatter code in the SDK



	/// <summary>
	/// This is a TextParagraphProperties class to adapt formatted text features to the text formatting API
	/// </summary>
	internal class IGTextParagraphProperties : TextParagraphProperties
	{
		#region Private Members

		// the flow direction
		private FlowDirection _flowDirection;

		// the default text formatter properties.
		private TextRunProperties _defaultTextRunProperties;

		// whether the text line wrap when reaching the maximum width.
		private TextWrapping _textWrap;

		// the alignment
		private IGTextAlignment _igTextAlignment;

		// the text alignment (based on the IG text alignment)
		private TextAlignment _textAlignment;


		#endregion //Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="IGTextParagraphProperties"/>
		/// </summary>
		public IGTextParagraphProperties( FlowDirection flowDirection, TextRunProperties defaultTextRunProperties, TextWrapping textWrap, IGTextAlignment textAlignment = IGTextAlignment.Left )
		{
			this._flowDirection = flowDirection;
			this._defaultTextRunProperties = defaultTextRunProperties;
			this._textWrap = textWrap;
			this._igTextAlignment = textAlignment;

			// WPF has no Fill or Distributed, so they map to Left and Justify. The original is
			// kept in IGTextAlignment for DrawLines. A value not listed leaves the default, Left.
			switch ( textAlignment )
			{
				case IGTextAlignment.Left:
				case IGTextAlignment.Fill:
					_textAlignment = TextAlignment.Left;
					break;

				case IGTextAlignment.Center:
					_textAlignment = TextAlignment.Center;
					break;

				case IGTextAlignment.Right:
					_textAlignment = TextAlignment.Right;
					break;

				case IGTextAlignment.Justify:
				case IGTextAlignment.Distributed:
					_textAlignment = TextAlignment.Justify;
					break;
			}
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// Indicates whether text line is always collapsible regardless of the available width.
		/// </summary>
		public override bool AlwaysCollapsible
		{
			// Lines are never collapsed just because this flag is set.
			get { return false; }
		}

		/// <summary>
		/// Default run properties.
		/// </summary>
		public override TextRunProperties DefaultTextRunProperties
		{
			get { return _defaultTextRunProperties; }
		}


		/// <summary>
		/// Determines if the paragraph will contain more than one line.
		/// </summary>
		public override bool FirstLineInParagraph
		{
			get { return false; }
		}


		/// <summary>
		/// Flow direction property.
		/// </summary>
		public override FlowDirection FlowDirection
		{
			get { return this._flowDirection; }
		}


		/// <summary>
		/// No indent.
		/// </summary>
		public override double Indent
		{
			get { return 0; }
		}


		/// <summary>
		/// Use the the height of the line as calculated by the formatter.
		/// </summary>
		public override double LineHeight
		{
			// Zero lets the formatter derive each line's height from the font.
			get { return 0; }
		}


		/// <summary>
		/// The text alignment.
		/// </summary>
		public override TextAlignment TextAlignment
		{
			get { return _textAlignment; }
		}


		/// <summary>
		/// Text markers.
		/// </summary>
		public override TextMarkerProperties TextMarkerProperties
		{
			// No bullets or list markers are ever added.
			get { return null; }
		}


		/// <summary>
		/// TextWrapping property.
		/// </summary>
		public override TextWrapping TextWrapping
		{
			get { return this._textWrap; }
		}
		#endregion //Base class overrides

		#region Internal Properties

		/// <summary>
		/// Returns the IG alignment.
		/// </summary>
		internal IGTextAlignment IGTextAlignment
		{
			get { return _igTextAlignment; }
		}
		#endregion //Internal Properties
	}



	/// <summary>
	/// This is a TextRunProperties class to adapt formatted text features to the text formatting API
	/// </summary>
	/// <remarks>
	/// Background is not supported
	/// </remarks>
	internal class IGTextRunProperties : TextRunProperties
	{
		#region Private Members

		// the typeface
		Typeface _typeface;

		// the em size
		double _emSize;

		// the foreground
		private Brush _foregroundBrush;

		// the culture info
		CultureInfo _culture;

		// number substitution
		NumberSubstitution _numberSubstitution;

		// the baseline alignment
		BaselineAlignment _alignment;

		// the text decorations
		TextDecorationCollection _textDecorations;

		// the text effects
		TextEffectCollection _textEffects;
		#endregion //Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="IGTextRunProperties"/>
		/// </summary>
		public IGTextRunProperties( Typeface typeface,
				double emSize,
				Brush foregroundBrush,
				CultureInfo culture,
				NumberSubstitution substitution = null,
				BaselineAlignment alignment = BaselineAlignment.Baseline,
				TextDecorationCollection textDecorations = null,
				TextEffectCollection textEffects = null )
		{
			_typeface = typeface;
			_emSize = emSize;
			_foregroundBrush = foregroundBrush;
			_culture = culture;
			_numberSubstitution = substitution;
			_alignment = alignment;
			_textDecorations = textDecorations;
			_textEffects = textEffects;
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// No background brush.
		/// </summary>
		public override Brush BackgroundBrush
		{
			// Always null; the constructor takes no background.
			get { return null; }
		}

		/// <summary>
		/// The baseline alignment of the text.
		/// </summary>
		public override BaselineAlignment BaselineAlignment
		{
			get { return this._alignment; }
		}


		/// <summary>
		/// CultureInfo property.
		/// </summary>
		public override CultureInfo CultureInfo
		{
			get { return this._culture; }
		}

		/// <summary>
		/// Hinting size. Should be smaller than the actual size.
		/// </summary>
		public override double FontHintingEmSize
		{
			// Fixed at 12 whatever the rendering size, so hinting does not follow _emSize.
			get { return 12.0; }
		}


		/// <summary>
		/// Em size property.
		/// </summary>
		public override double FontRenderingEmSize
		{
			get { return this._emSize; }
		}


		/// <summary>
		/// Foreground brush property.
		/// </summary>
		public override Brush ForegroundBrush
		{
			get { return this._foregroundBrush; }
		}

		/// <summary>
		/// The number substitution to use for formatting.
		/// </summary>
		public override NumberSubstitution NumberSubstitution
		{
			get { return this._numberSubstitution; }
		}


		/// <summary>
		/// Text decorations.
		/// </summary>
		public override TextDecorationCollection TextDecorations
		{
			get { return this._textDecorations; }
		}


		/// <summary>
		/// Any effects that need to be applied.
		/// </summary>
		public override TextEffectCollection TextEffects
		{
			get { return this._textEffects; }
		}


		/// <summary>
		/// The typeface.
		/// </summary>
		public override Typeface Typeface
		{
			get { return this._typeface; }
		}

		/// <summary>
		/// Typography properties.
		/// </summary>
		public override TextRunTypographyProperties TypographyProperties
		{
			get { return null; }
		}
		#endregion //Properties

		#region Internal Methods

		/// <summary>
		/// Changes the foreground brush.
		/// </summary>
		/// <param name="foregroundBrush">The new foreground brush.</param>
		internal void SetForegroundBrush( Brush foregroundBrush )
		{
			// Changes this instance in place. Every text source and formatted text that shares it
			// sees the new brush on its next draw.
			_foregroundBrush = foregroundBrush;
		}
		#endregion //Internal Methods

    }
}
