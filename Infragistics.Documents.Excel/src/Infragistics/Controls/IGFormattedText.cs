using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Media.TextFormatting;
using System.Collections.Generic;
using System.Windows.Documents;


namespace Infragistics.Controls
{
	/// <summary>
	/// This is a wrapper around FormattedText and TextFormatter/TextLine to provide common capabilites.
	/// It is to enable us to use the text formatter when working with our virtualized grid.
	/// </summary>
	internal abstract class IGFormattedText
	{
		#region Static Members

		/// <summary>
		/// ThreadStatic gives each thread its own formatter. An initializer on such a field runs
		/// only for the first thread, so the getters below create the instance lazily on every
		/// thread instead.
		/// </summary>
		[ThreadStatic]
		private static TextFormatter _displayFormatter = null;

		[ThreadStatic]
		private static TextFormatter _idealFormatter = null;

		#endregion //Static Members

		/// <summary>
		/// The height of the text.
		/// </summary>
		public abstract double Height { get; }

		/// <summary>
		/// Returns the width including any trailing whitespace.
		/// </summary>
		public abstract double WidthIncludingTrailingWhitespace { get; }


		/// <summary>
		/// Draws the text.
		/// </summary>
		/// <param name="dc">The context on which to draw.</param>
		/// <param name="foreground">The foreground to use.</param>
		/// <param name="bounds">The extent in which to draw the text.</param>
		/// <param name="verticalAlignment">How the text should be vertically aligned in the bounds.</param>
		/// <param name="scaleX">Scale factor to apply in the X direction.</param>
		/// <param name="scaleY">Scale factor to apply in the Y direction.</param>
		public abstract void Draw( DrawingContext dc, Brush foreground, Rect bounds, IGVerticalTextAlignment verticalAlignment, double scaleX, double scaleY, out double bottom );


		/// <summary>
		/// Gets the global TextFormatter for DisplayFormatter.
		/// </summary>
		internal static TextFormatter DisplayTextFormatter
		{
			get
			{
				if ( null == _displayFormatter )
				{
					// Display mode snaps glyph metrics to pixels. The Ideal formatter below keeps
					// device-independent metrics, so the two can measure the same text
					// differently.
					_displayFormatter = TextFormatter.Create( TextFormattingMode.Display );
				}

				return _displayFormatter;
			}
		}


		/// <summary>
		/// Gets the global TextFormatter for IdealFormatter.
		/// </summary>
		internal static TextFormatter IdealTextFormatter
		{
			get
			{
				if ( null == _idealFormatter )
				{
					_idealFormatter = TextFormatter.Create( TextFormattingMode.Ideal );
				}

				return _idealFormatter;
			}
		}
	}




	/// <summary>
	/// This is used to format a FormattedText instance and a TextFormatter/TextLine generated layout.
	/// </summary>
	internal abstract class SimpleFormattedText : IGFormattedText
	{
		#region Member Variables

		/// <summary>
		/// Properties used to create the text.
		/// </summary>
		protected readonly TextRunProperties RunProperties;
		/// <summary>
		/// Properties used to create the text.
		/// </summary>
		protected readonly TextParagraphProperties ParagraphProperties;
		/// <summary>
		/// The source of the text to be formatted.
		/// </summary>
		protected readonly TextSource TextSource;
		/// <summary>
		/// The maximum width of the drawingn extent.
		/// </summary>
		protected readonly double MaxWidth;
		/// <summary>
		/// The text formatter responsible for creating the layout.
		/// </summary>
		protected readonly TextFormatter Formatter;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="SimpleFormattedText"/>
		/// </summary>
		internal SimpleFormattedText( TextSource textSource, TextRunProperties runProperties, TextParagraphProperties paraProperties, double maxWidth, TextFormatter formatter )
		{
			// Only inputs are stored here. Subclasses format lines lazily on the first Draw,
			// Height or width request.
			this.TextSource = textSource;
			this.RunProperties = runProperties;
			this.ParagraphProperties = paraProperties;
			this.MaxWidth = maxWidth;
			this.Formatter = formatter;	
		}
		#endregion //Constructor

		#region Public Properties

		/// <summary>
		/// Indicates whether to skip clipped lines.
		/// </summary>
		public bool SkipClippedLines { get; set; }
		#endregion //Public Properties

		#region Private Methods

		/// <summary>
		/// Draws the line based on the text alignment.
		/// </summary>
		/// <param name="dc">The DC on which to draw.</param>
		/// <param name="line">The line to draw.</param>
		/// <param name="pt">The location at which to draw the line.</param>
		/// <param name="textAlignment">The alignment of the line.</param>
		/// <param name="scaleX">The x scale.</param>
		private void DrawLine( DrawingContext dc, TextLine line, Point pt, IGTextAlignment textAlignment, double scaleX )
		{
			// pt is a struct copy, so the offsets below do not move the caller's point.
			switch ( textAlignment )
			{
				case IGTextAlignment.Left:
					line.Draw( dc, pt, InvertAxes.None );
					break;

				case IGTextAlignment.Right:
					// account for the possibility of scaling and the trailing white space.
					// the ultimate width should be the actual width + the trailing space ~ the width of the
					// scaled text ~ the scaled width of the text  + the trailing space
					pt.X += line.Width - ( line.Width * scaleX );
					// Worked numbers: Width 100, scaleX 0.5 and 10 of trailing whitespace give +50
					// then -10. The scaled text then ends at the same right edge and the
					// whitespace hangs past it.
					pt.X -= line.WidthIncludingTrailingWhitespace - line.Width;
					line.Draw( dc, pt, InvertAxes.None );
					break;

				case IGTextAlignment.Center:
					pt.X += ( line.Width - ( line.Width * scaleX ) ) / 2;
					// Same as Right but halved. With the numbers above the net shift is +20.
					pt.X -= ( line.WidthIncludingTrailingWhitespace - line.Width ) / 2;
					line.Draw( dc, pt, InvertAxes.None );
					break;

				case IGTextAlignment.Justify:
					// treated the same as left until ascertain why Office would not justify
					// the text across the entire width
					line.Draw( dc, pt, InvertAxes.None );
					break;

				case IGTextAlignment.Distributed:
					// A MaxWidth of 0 means no width to fill, and a line already as wide as
					// MaxWidth is drawn where it is.
					if ( MaxWidth == 0 || IGFormattedTextUtilities.LessThanOrClose( MaxWidth, line.WidthIncludingTrailingWhitespace ) )
						line.Draw( dc, pt, InvertAxes.None );
					else
						line.Draw( dc, new Point( pt.X + (MaxWidth - line.Width) /2f, pt.Y ), InvertAxes.None );
					break;

				case IGTextAlignment.Fill:
					// Lines narrower than 1 are not repeated, which keeps the repeat loop below
					// from running forever on a zero-width line.
					if ( MaxWidth == 0 ||
						IGFormattedTextUtilities.LessThanOrClose(MaxWidth, line.WidthIncludingTrailingWhitespace) ||
						line.WidthIncludingTrailingWhitespace < 1 )
						line.Draw( dc, pt, InvertAxes.None );
					else
					{
						// we've gotten here b/c the width of this line is less than the available width
						// draw the line repeatedly as many times as it fits without going over the max width
						double lineWidth = line.WidthIncludingTrailingWhitespace;
						double availableWidth = MaxWidth;
						Point pointToDrawAt = pt;

						// Draws whole copies only. For example, MaxWidth 100 and a line of 30 draw
						// 3 copies at 0, 30 and 60, and the last 10 stay empty.
						while ( availableWidth >= lineWidth )
						{
							line.Draw( dc, pointToDrawAt, InvertAxes.None );
							pointToDrawAt.X += lineWidth;
							availableWidth -= lineWidth;
						}
					}
					break;
			}
		}



		/// <summary>
		/// Used to draw a list of lines. 
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="lines"></param>
		/// <param name="bounds"></param>
		/// <param name="verticalAlignment"></param>
		/// <param name="scaleX"></param>
		/// <param name="scaleY"></param>
		/// <param name="bottom"></param>
		protected void DrawLines( DrawingContext dc, IList<TextLine> lines, Rect bounds, IGVerticalTextAlignment verticalAlignment, double scaleX, double scaleY, out double bottom )
		{
			// the bottom can't be below the bounds.
			bottom = bounds.Bottom;

			// With no lines nothing is pushed on dc, and bottom stays at the bounds' bottom.
			if ( lines.Count == 0 )
				return;

			// Apply the scale, turning it back on after we're done, if it was applied.
			ScaleTransform scale = null;
			// A transform is pushed only when scaling. The matching Pop is at the end, so any
			// early return added between them must also pop.
			if ( scaleX != 1 || scaleY != 1 )
				dc.PushTransform( scale = new ScaleTransform( scaleX, scaleY ) );

			// Unbounded extents are replaced by the text's own size, so the alignment math below
			// stays finite.
			if ( double.IsInfinity( bounds.Height ) )
				bounds.Height = this.Height;

			if ( double.IsInfinity( bounds.Width ) )
				bounds.Width = this.WidthIncludingTrailingWhitespace;

			double leading = 0;

			// paragraph alignment is not considered for single line
			// The IGTextParagraphProperties is our own custom object.
			IGTextParagraphProperties igParaProperties = this.ParagraphProperties as IGTextParagraphProperties;
			// Below a straight cast will satisfy our compiler need and throw an exception if it is broken, which is what we want.
			IGTextAlignment paraAlignment = igParaProperties != null ? igParaProperties.IGTextAlignment : (IGTextAlignment)this.ParagraphProperties.TextAlignment;

			Point pt = bounds.Location;

			// The height and bounds need to be divided put back into KOM space
			// b/c we have multiplied the scale X and bounding height earlier
			// we multiplied it so that we could get a scaled answer
			// but we don't want that to be our idealHeight b/c it will be
			// smaller and so even if we scale it to be the size now
			// it will end up getting bigger and we don't want that
			// we want it to be the same
			// even if we could get a scaled height and determine it to be
			// less than just the ideal height we don't want to accept that
			// b/c in 1:1 zoom we want the height to be integral and we
			// don't want the ideal height to shrink
			double idealHeight = this.Height;
			double idealBoundsHeight = bounds.Height;

			bool skipClippedLines = this.SkipClippedLines;


			// Drawing happens under the scale transform, so the height is brought into unscaled
			// units. For example, 50 at scaleY 2 becomes 25.
			if ( scaleY != 1)
				bounds.Height /= scaleY;

			switch ( verticalAlignment )
			{
				case IGVerticalTextAlignment.Bottom:
					// Puts the last line's bottom on the bounds' bottom. Taller text gets a
					// negative Y.
					pt.Y = bounds.Bottom - idealHeight;

					if ( pt.Y < 0 && lines.Count > 1 )
					{
						// Walks down from the first line, subtracting heights while more than 2
						// units remain. The first line always counts. With skipClippedLines, a
						// line that no longer fits stops the walk.
						int i = 0;
						double actualBoundsHeight = bounds.Height;
						for ( ; actualBoundsHeight > 2; i++ )
						{
							if ( i < lines.Count )
							{
                                if (i == 0 || (false == skipClippedLines || IGFormattedTextUtilities.LessThanOrClose(lines[i].Height, actualBoundsHeight)))
								{
									actualBoundsHeight -= lines[i].Height;
									continue;
								}
							}

							break;
						}
	
						// Worked numbers: height 50 with three lines of 20 gives pt.Y -10. Without
						// skipping, the walk uses all three lines and pt.Y stays -10. With
						// skipping, it stops at the third line and pt.Y becomes the 10 that
						// remain.
						if ( i < lines.Count )
						{
							// we have subtracted the height of each line from the bounds height
							// until we came down to just one line being too tall
							pt.Y = actualBoundsHeight;
						}
					}
					break;

				case IGVerticalTextAlignment.Top:
				default:
					pt.Y = bounds.Top;
					break;

				case IGVerticalTextAlignment.Center:
					pt.Y = bounds.Top + ( bounds.Height - idealHeight ) / 2;

					if ( pt.Y < 0 && lines.Count > 1 )
					{
						int i = 0;
						double actualBoundsHeight = bounds.Height;
						for ( ; actualBoundsHeight > 2; i++ )
						{
							if ( i < lines.Count )
							{
                                if (i == 0 || (false == skipClippedLines || IGFormattedTextUtilities.LessThanOrClose(lines[i].Height, actualBoundsHeight)))
								{
									actualBoundsHeight -= lines[i].Height;
									continue;
								}
							}

							break;
						}
	
						if ( i < lines.Count )
						{
							// we have subtracted the height of each line from the bounds height
							// until we came down to just one line being too tall
							pt.Y = bounds.Top + ( bounds.Height - ( bounds.Height - actualBoundsHeight ) ) / 2;
						}
					}
					break;

				case IGVerticalTextAlignment.Justify:
				case IGVerticalTextAlignment.Distributed:
					// A single Justify line stays at the top of the bounds. A single Distributed
					// line is centered.
					if ( lines.Count == 1 )
					{
						// justify is only meant to affect multi-line text
						if ( verticalAlignment == IGVerticalTextAlignment.Distributed )
							pt.Y = bounds.Top + ( bounds.Height - idealHeight ) / 2;
					}
					else
						leading = Math.Max( bounds.Height - idealHeight, 0 ) / (lines.Count - 1);
					break;
			}

			// When lines are not laid out against a width, X is anchored at the alignment's
			// reference edge. Otherwise X stays at the bounds' left and the formatter positions
			// each line within MaxWidth.
			if ( ParagraphProperties.TextWrapping == TextWrapping.NoWrap || MaxWidth == 0 )
				switch ( paraAlignment )
				{
					case IGTextAlignment.Center:
						pt.X = bounds.Left + bounds.Width / 2;
						break;

					case IGTextAlignment.Left:
					case IGTextAlignment.Justify:
					case IGTextAlignment.Distributed:
					case IGTextAlignment.Fill:
						pt.X = bounds.X;
						break;

					case IGTextAlignment.Right:
						pt.X = bounds.Right;
						break;
				}

			int drawnLines = 0;
			int lastClippedLine = -1;
			Point lastLinePoint = pt;
			for ( int i = 0; i < lines.Count; i++ )
			{
				TextLine line = lines[i];
				bool draw = true;

				// A line that sticks out above or below the bounds is not drawn. While nothing has
				// been drawn yet, the first such line that still overlaps the bounds is remembered
				// as a fallback.
				if ( skipClippedLines )
				{
					// if we are skipping clipped lines check both the top and bottom of the line
					if ( IGFormattedTextUtilities.LessThan( pt.Y, bounds.Y ) ||
						IGFormattedTextUtilities.GreaterThan( pt.Y + lines[i].Height, bounds.Bottom ) )
					{
						// always draw the first line even if it is clipped.
						// if we have no lines yet, and we wouldn't be culling the final line (which is awful but still should be shown)
						// then keep track of the last, most recently clipped line 
						if ( drawnLines == 0 &&
							lastClippedLine < 0 &&
							false == IGFormattedTextUtilities.LessThan( pt.Y + lines[i].Height, bounds.Y ) &&
							false == IGFormattedTextUtilities.GreaterThan( pt.Y, bounds.Bottom ) )
						{
							lastLinePoint = new Point( pt.X, pt.Y );
							lastClippedLine = i;
						}

						draw = false;
					}
				}

				if ( draw )
				{
					drawnLines++;
					DrawLine( dc, line, pt, paraAlignment, scaleX );
					// bottom ends up at the bottom of the last line actually drawn.
					bottom = pt.Y + line.Height;
				}

				// Y advances for skipped lines as well, so the lines after them keep their
				// positions.
				pt.Y += ( line.Height + leading ) * scaleY;
			}

			// If every line was skipped, the remembered line is drawn clipped to the bounds so the
			// area is not left empty. The clip is popped before the scale transform, keeping
			// pushes and pops nested.
			if ( drawnLines == 0 && lastClippedLine >= 0 )
			{
				dc.PushClip( new RectangleGeometry( bounds ));
				this.DrawLine( dc, lines[lastClippedLine], lastLinePoint, paraAlignment, scaleX );
				dc.Pop();
			}

			if ( scale != null )
				dc.Pop();
		}
		#endregion //Private Methods
	}



	/// <summary>
	/// An <see cref="IGFormattedText"/> implementation that only contains one line of text.
	/// </summary>
	internal class SingleLineFormattedText : SimpleFormattedText
	{
		#region Member Variables

		// The line object
		private TextLine _line;

		// Height of the text.
		private double _height;


		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="SingleLineFormattedText"/>
		/// </summary>
		internal SingleLineFormattedText( TextSource textSource, IGTextRunProperties runProperties, TextParagraphProperties paraProperties, double maxWidth, TextFormatter formatter )
			: base( textSource, runProperties, paraProperties, maxWidth, formatter )
		{
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// Draws the contained text.
		/// </summary>
		/// <param name="dc">The context on which to draw.</param>
		/// <param name="foreground">The foreground of the text.</param>
		/// <param name="bounds">Area in which to draw the text.</param>
		/// <param name="verticalAlignment">How the text should be vertically aligned within the bounds.	</param>
		/// <param name="scaleX">Scale factor to apply in the X direction.</param>
		/// <param name="scaleY">Scale factor to apply in the Y direction.</param>
		public override void Draw( DrawingContext dc, Brush foreground, Rect bounds, IGVerticalTextAlignment verticalAlignment, double scaleX, double scaleY, out double bottom )
		{
			// The line is formatted once and cached. Draw, Height and the width property all
			// trigger it.
			if ( null == _line )
				CreateLines();

			// The cast holds because the constructor only accepts IGTextRunProperties. The brush
			// replaces the one stored in the run properties, so later draws that pass null keep
			// it.
			if ( foreground != null )
				( (IGTextRunProperties)RunProperties ).SetForegroundBrush( foreground );

			this.DrawLines( dc, new TextLine[] { _line }, bounds, verticalAlignment, scaleX, scaleY, out bottom);
		}


		/// <summary>
		/// Returns the height of the text.
		/// </summary>
		public override double Height
		{
			get
			{
				if ( null == _line )
					CreateLines();

				return _height;
			}
		}


		/// <summary>
		/// Gets the width of the text.
		/// </summary>
		public override double WidthIncludingTrailingWhitespace
		{
			get
			{
				if ( null == _line )
					CreateLines();

				return _line.WidthIncludingTrailingWhitespace;
			}
		}

		#endregion //Base class overrides

		#region Private Methods

		/// <summary>
		/// Creates the <see cref="TextLine"/> objects.
		/// </summary>
		private void CreateLines()
		{
			// Only the first line from index 0 is formatted, so text past that line's break is not
			// measured or drawn.
			_line = Formatter.FormatLine( TextSource, 0, MaxWidth, ParagraphProperties, null );
			// Takes the larger of ink extent and line height so glyphs taller than the line box
			// are still counted.
			_height = Math.Max( _line.Extent, _line.Height );
		}
		#endregion //Private Methods
	}



	/// <summary>
	/// An <see cref="IGFormattedText"/> implementation that can contain multiple lines of text.
	/// </summary>
	internal class MultilineFormattedText : SimpleFormattedText
	{
		#region Member Variables

		private readonly int _textLength;
		// The line objects
		private TextLine[] _lines;

		// Height of the text.
		private double _height;
		// 'width' of the text.
		private double _width;
		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="MultilineFormattedText"/>
		/// </summary>
		internal MultilineFormattedText( TextSource textSource, TextRunProperties runProperties, TextParagraphProperties paraProperties, double maxWidth, int textLength, TextFormatter formatter )
			: base( textSource, runProperties, paraProperties, maxWidth, formatter )
		{
			// Line formatting stops once this many characters are consumed, so it must match the
			// source's length.
			this._textLength = textLength;
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// Draws the contained text.
		/// </summary>
		/// <param name="dc">The context on which to draw.</param>
		/// <param name="foreground">The foreground of the text.</param>
		/// <param name="bounds">Area in which to draw the text.</param>
		/// <param name="verticalAlignment">How the text should be vertically aligned within the bounds.</param>
		/// <param name="scaleX">Scale factor to apply in the X direction.</param>
		/// <param name="scaleY">Scale factor to apply in the Y direction.</param>
		public override void Draw( DrawingContext dc, Brush foreground, Rect bounds, IGVerticalTextAlignment verticalAlignment, double scaleX, double scaleY, out double bottom )
		{
			if ( null == _lines )
				CreateLines();

			if ( foreground != null )
			{
				// Run properties of another type keep their own foreground.
				IGTextRunProperties igRunProperties = RunProperties as IGTextRunProperties;

				if (igRunProperties != null)
					igRunProperties.SetForegroundBrush( foreground );
			}

			this.DrawLines( dc, _lines, bounds, verticalAlignment, scaleX, scaleY, out bottom );
		}


		/// <summary>
		/// Returns the height of the text.
		/// </summary>
		public override double Height
		{
			get
			{
				if ( null == _lines )
					CreateLines();

				return _height;
			}
		}


		/// <summary>
		/// Gets the width of the text.
		/// </summary>
		public override double WidthIncludingTrailingWhitespace
		{
			get
			{
				if ( null == _lines )
					CreateLines();

				return _width;
			}
		}

		#endregion //Base class overrides

		#region Private Methods

		/// <summary>
		/// Create the <see cref="TextLine"/> objects.
		/// </summary>
		private void CreateLines()
		{
			List<TextLine> lines = new List<TextLine>();
			int firstTextSourceCharacterIndex = 0;
			int textLength = this._textLength;

			double height = 0;
			double widthIncludingWhitespace = 0;
			// Each line consumes line.Length characters, and the final line also counts the
			// end-of-paragraph run. An empty text gives no lines, a height of 0 and a width of 0.
			while ( firstTextSourceCharacterIndex < textLength )
			{
				TextLine line = Formatter.FormatLine( TextSource, firstTextSourceCharacterIndex, MaxWidth, ParagraphProperties, null );

				// get the height of this line, bump up the tentative overall height
				// and add the line to the list we will handle drawing from.
				// keep track of the maximum width
				double lineHeight = Math.Max( line.Extent, line.Height );
				// Heights add up and width is the widest line. For example, lines of 15 and 18
				// high and 80 and 95 wide give 33 and 95.
				height += lineHeight;

				if ( line.WidthIncludingTrailingWhitespace > widthIncludingWhitespace )
					widthIncludingWhitespace = line.WidthIncludingTrailingWhitespace;

				lines.Add( line );

				firstTextSourceCharacterIndex += line.Length;
			}

			_height = height;
			_width = widthIncludingWhitespace;
			_lines = lines.ToArray();
		}
		#endregion //Private Methods
	}




	/// <summary>
	/// An <see cref="IGFormattedText"/> implementation that contains glyphs.
	/// </summary>
	internal class GlyphRunFormattedText : IGFormattedText
	{
		/// <summary>
		/// The text that will be shown.
		/// </summary>
		string _text;

		/// <summary>
		/// The properties of the text.
		/// </summary>
		TextRunProperties _runProperties;

		/// <summary>
		/// The properties of the paragraph.
		/// </summary>
		TextParagraphProperties _paraProperties;

		// Height of the text.
		private double _height;

		// 'width' of the text.
		private double _width;

		// Indices of the glyphs that need to be drawn.
		private ushort[] _glyphIndices;

		// The width of each glyph that needs to be drawn.
		private double[] _advanceWidths;

		#region Constructor

		private GlyphRunFormattedText( string text, TextRunProperties runProperties, TextParagraphProperties paraProperties )
		{
			_text = text;
			_runProperties = runProperties;
			_paraProperties = paraProperties;
		}
		#endregion Constructor

		#region Base class overrides

		/// <summary>
		/// Returns the height of the text.
		/// </summary>
		public override double Height
		{
			get { return _height; }
		}


		/// <summary>
		/// Gets the width of the text.
		/// </summary>
		public override double WidthIncludingTrailingWhitespace
		{
			get { return _width; }
		}


		/// <summary>
		/// Draws the contained text.
		/// </summary>
		/// <param name="dc">The context on which to draw.</param>
		/// <param name="foreground">Override foreground, if desired.</param>
		/// <param name="bounds">Area in which to draw the text</param>
		/// <param name="verticalAlignment">How the text should be vertically aligned within the bounds</param>
		/// <param name="scaleX">Scale factor to apply in the X direction.</param>
		/// <param name="scaleY">Scale factor to apply in the Y direction.</param>
		/// <returns></returns>
		public override void Draw( DrawingContext dc, Brush foreground, Rect bounds, IGVerticalTextAlignment verticalAlignment, double scaleX, double scaleY, out double bottom )
		{
			GlyphTypeface glyphTypeface;
			Typeface typeface = _runProperties.Typeface;
			Point baseOrigin = new Point();
			double fontRenderingEmSize = _runProperties.FontRenderingEmSize;
			typeface.TryGetGlyphTypeface( out glyphTypeface );
			// Baseline is a fraction of the em, so for example 0.9 at an em size of 20 is 18.
			double baseline = glyphTypeface.Baseline * fontRenderingEmSize;
			switch ( verticalAlignment )
			{
				case IGVerticalTextAlignment.Center:
				case IGVerticalTextAlignment.Distributed:
					baseOrigin.Y = bounds.Top + ( bounds.Height + baseline ) / 2.0;
					break;

				case IGVerticalTextAlignment.Top:
					baseOrigin.Y = baseline;
					break;

				case IGVerticalTextAlignment.Bottom:
					baseOrigin.Y = bounds.Bottom - ( this._height - baseline );
					break;
			}
			switch ( _paraProperties.TextAlignment )
			{
				case TextAlignment.Center:
					baseOrigin.X = bounds.Left + bounds.Width / 2.0 - this._width / 2.0;
					break;

				case TextAlignment.Left:
                case TextAlignment.Justify:
					baseOrigin.X = 0.0;
					break;

				case TextAlignment.Right:
					baseOrigin.X = bounds.Right - this._width;
					break;
			}

			GlyphRun glyphRun = new GlyphRun( glyphTypeface,
				0,
				false,
				fontRenderingEmSize,
				this._glyphIndices,
				baseOrigin,
				this._advanceWidths,
				null,
				null,
				null,
				null,
				null,
				null );

			dc.DrawGlyphRun( foreground ?? _runProperties.ForegroundBrush, glyphRun );

			// The baseline plus the part of the font height below it.
			bottom = baseOrigin.Y + ( glyphTypeface.Height - glyphTypeface.Baseline ) * fontRenderingEmSize;
		}
		#endregion Base class overrides

		#region Internal Methods

		/// <summary>
		/// Glyph based formatting is not available; always returns null.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="runProperties">The text run properties.</param>
		/// <param name="paraProperties">The paragraph properties.</param>
		/// <returns>Always null.</returns>
		internal static IGFormattedText Create( string text, TextRunProperties runProperties, TextParagraphProperties paraProperties )
		{
			return null;
		}
		#endregion Internal Methods
	}
}
