/*
 * Provides the eligibility tests and the WPF text property objects used by the glyph-run text
 * path. The two evaluators are stateless singletons that accept text only when it is non-null,
 * non-empty and every character is at most 255; the second also rejects ASCII letters.
 * InternalTextParagraphProperties and InternalTextRunProperties are WPF property bags whose values
 * come from their constructors or are constants. Only the run's foreground brush and MetricsInfo
 * can change after construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using Infragistics.Windows.Helpers;

namespace Infragistics.Windows.Controls
{
	#region AnsiOnlyTextEvaluator

	// Added support for optimized text shaping
	internal class AnsiOnlyTextEvaluator : IGlyphRunTextEvaluator
	{
		/// <summary>
		/// A private constructor means the shared Instance is the only object of this class.
		/// </summary>
		private AnsiOnlyTextEvaluator()
		{
		}

		internal static readonly AnsiOnlyTextEvaluator Instance = new AnsiOnlyTextEvaluator();

		#region IGlyphRunTextEvaluator Members

		public bool UseOptimizedGlyphRun(
			string text,
			FrameworkElement element,
			TextRunProperties runProperties,
			TextParagraphProperties paragraphProperties)
		{
			if (text == null)
				return false;

			int len = text.Length;

			if (len == 0)
				return false;

			for ( int i = 0; i < len; i++)
			{
				char c = text[i];

				// Example: 'é' (233) passes and '€' (8364) fails.
				if (c > 255)
					return false;
			}

			return true;
		}

		#endregion
	}

	#endregion // AnsiOnlyTextEvaluator Class

	#region AnsiNonAlphaOnlyTextEvaluator

	// Added support for optimized text shaping
	// Created version that also works with ansi non-alpha chars
	internal class AnsiNonAlphaOnlyTextEvaluator : IGlyphRunTextEvaluator
	{
		private AnsiNonAlphaOnlyTextEvaluator()
		{
		}

		internal static readonly AnsiNonAlphaOnlyTextEvaluator Instance = new AnsiNonAlphaOnlyTextEvaluator();

		#region IGlyphRunTextEvaluator Members

		public bool UseOptimizedGlyphRun(
			string text,
			FrameworkElement element,
			TextRunProperties runProperties,
			TextParagraphProperties paragraphProperties)
		{
			if (text == null)
				return false;

			int len = text.Length;

			if (len == 0)
				return false;

			for (int i = 0; i < len; i++)
			{
				char c = text[i];

				if (c > 255)
					return false;

				// Only ASCII letters are rejected; accented Latin-1 letters such as 'é' still
				// pass.
				if (c >= 'A' && c <= 'Z' ||
					c >= 'a' && c <= 'z')
					return false;
			}

			return true;
		}

		#endregion
	}

	#endregion

	#region InternalTextParagraphProperties Class

	internal class InternalTextParagraphProperties : TextParagraphProperties
    {
        FlowDirection _flowDirection;
        TextRunProperties _defaultTextRunProperties;
        TextWrapping _textWrap;
        TextAlignment _textAlignment;                

		/// <summary>
		/// Alignment defaults to Left when not given.
		/// </summary>
		public InternalTextParagraphProperties(FlowDirection flowDirection, TextRunProperties defaultTextRunProperties, TextWrapping textWrap, TextAlignment textAlignment = TextAlignment.Left)
        {
            _flowDirection = flowDirection;
            _defaultTextRunProperties = defaultTextRunProperties;
            _textWrap = textWrap;
            _textAlignment = textAlignment;
        }        

        public override bool AlwaysCollapsible
        {
            get { return false; }
        }

        public override TextRunProperties DefaultTextRunProperties
        {
            get { return _defaultTextRunProperties; }
        }

        public override bool FirstLineInParagraph
        {
            get { return false; }
        }

        public override FlowDirection FlowDirection
        {
            get { return _flowDirection; }
        }

        /// <summary>
        /// No indent, no markers and never a first line, so every line is laid out the same way.
        /// </summary>
        public override double Indent
        {
            get { return 0; }
        }

        public override double LineHeight
        {
            get { return 0; }
        }

        public override TextAlignment TextAlignment
        {
            get { return _textAlignment; }
        }

        public override TextMarkerProperties TextMarkerProperties
        {
            get { return null; }
        }

        public override TextWrapping TextWrapping
        {
            get { return _textWrap; }
        }
    }

	#endregion // InternalTextParagraphProperties Class

	#region InternalTextRunProperties Class

	internal class InternalTextRunProperties : TextRunProperties
    {
        Typeface _typeface;
        double _emSize;
        Brush _foregroundBrush;
        System.Globalization.CultureInfo _culture;
        System.Windows.Media.NumberSubstitution _numberSubstitution;
        BaselineAlignment _alignment;
		TextDecorationCollection _textDecorations;
		TextEffectCollection _textEffects;

		/// <summary>
		/// Only typeface, size, brush and culture are required; the other values default to null or
		/// Baseline.
		/// </summary>
		public InternalTextRunProperties(Typeface typeface, double emSize, Brush foregroundBrush, System.Globalization.CultureInfo culture, System.Windows.Media.NumberSubstitution substitution = null, BaselineAlignment alignment = BaselineAlignment.Baseline, TextDecorationCollection textDecorations = null, TextEffectCollection textEffects = null )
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

        public override Brush BackgroundBrush
        {
            get { return null; }
        }

        public override BaselineAlignment BaselineAlignment
        {
            get { return _alignment; }
        }

        public override System.Globalization.CultureInfo CultureInfo
        {
            get { return _culture; }
        }

        public override double FontHintingEmSize
        {
            // Hinting size is fixed at 12 whatever the rendering size.
            get { return 12d; }
        }

        public override double FontRenderingEmSize
        {
            get { return _emSize; }
        }

		public override Brush ForegroundBrush
		{
			get { return this._foregroundBrush; }
		}

        public override NumberSubstitution NumberSubstitution
        {
            get { return _numberSubstitution; }
        }

		public override TextDecorationCollection TextDecorations
		{
			get { return _textDecorations; }
		}

        public override TextEffectCollection TextEffects
        {
            get { return _textEffects; }
        }

        public override Typeface Typeface
        {
            get { return _typeface; }
        }

        public override TextRunTypographyProperties TypographyProperties
        {
            get { return null; }
        }

		/// <summary>
		/// Not set by the constructor, so it stays null until assigned.
		/// </summary>
		public TextMetricsProvider.MetricsInfo MetricsInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Swaps the brush in place. Draw only uses it when no explicit foreground is passed.
		/// </summary>
		internal void SetForegroundBrush(Brush foregroundBrush)
		{
			this._foregroundBrush = foregroundBrush;
		}
	}

	#endregion // InternalTextRunProperties Class
}
