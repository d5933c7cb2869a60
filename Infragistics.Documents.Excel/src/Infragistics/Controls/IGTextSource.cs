using System;
using System.Windows.Media.TextFormatting;

namespace Infragistics.Controls
{
	/// <summary>
	/// This is a TextSource class which feeds TextFormatter with text.
	/// </summary>
	internal abstract class IGTextSource : TextSource
	{
		#region Base class overrides

		/// <summary>
		/// The length of the text in this text source.
		/// </summary>
		/// <returns></returns>
		public abstract int Length { get; }

		/// <summary>
		/// End of paragraph instance to be used.
		/// </summary>
		internal static readonly TextEndOfParagraph EndOfParagraph = new TextEndOfParagraph( 1 );
		#endregion // Base class overrides
	}



	/// <summary>
	/// This is a TextSource class which feeds TextFormatter with text from a string.
	/// </summary>
	/// <remarks>
	/// This code is based of of the sample code found in the text formatter sdk.
	/// </remarks>
	internal class StringTextSource : IGTextSource
	{
		#region Private Members

		/// <summary>
		/// The text to be used as the source.
		/// </summary>
		string _text;

		/// <summary>
		/// The location of the source.
		/// </summary>
		int _start;

		/// <summary>
		/// The length of the source.
		/// </summary>
		int _length;

		/// <summary>
		/// The properties regarding the text.
		/// </summary>
		TextRunProperties _textRunProperties;
		#endregion //Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="StringTextSource"/>
		/// </summary>
		/// <param name="text"></param>
		/// <param name="start"></param>
		/// <param name="length"></param>
		/// <param name="textRunProperties"></param>
		public StringTextSource( string text, int start, int length, TextRunProperties textRunProperties )
		{
			// Null text becomes empty. start + length must lie within the text, and nothing here
			// checks that.
			_text = text ?? String.Empty;
			_start = start;
			_length = length;
			_textRunProperties = textRunProperties;
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// The length of the text in this text source.
		/// </summary>
		/// <returns></returns>
		public override int Length
		{
			// Formatting code such as MultilineFormattedText stops at this count.
			get { return _length; }
		}


		/// <summary>
		/// Returns a text span of character buffer reference of preceding text ending before 
		/// a specified index in the text source store.
		/// </summary>
		/// <param name="textSourceCharacterIndexLimit">The maximum index to end the text span.</param>
		/// <returns></returns>
		/// <exception cref="NotSupportedException">throw</exception>
		public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText( int textSourceCharacterIndexLimit )
		{
			// Any formatter request for preceding text gets NotSupportedException.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Maps a text source character buffer index to text effect character index.
		/// </summary>
		/// <param name="textSourceCharacterIndex">text source character index to be mapped</param>
		/// <returns>text effect character index mapped from the text source character index</returns>
		public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex( int textSourceCharacterIndex )
		{
			// No text effects shift positions, so indices map one to one.
			return textSourceCharacterIndex;
		}

		/// <summary>
		/// Gets a text run starting at a text source index, the new character span is defined 
		/// by this text source.
		/// </summary>
		/// <param name="textSourceCharacterIndex"></param>
		/// <returns></returns>
		public override TextRun GetTextRun( int textSourceCharacterIndex )
		{
			if ( textSourceCharacterIndex >= _length )
				return EndOfParagraph;

			// The index is relative to the slice. For example, with "abcdef", start 2 and length
			// 3, index 1 returns "de".
			return new TextCharacters( _text, _start + textSourceCharacterIndex, _length - textSourceCharacterIndex, _textRunProperties );
		}
		#endregion //Base class overrides
	}



	/// <summary>
	/// This is a TextSource class which feeds TextFormatter with text, basically a char value
	/// </summary>
	/// <remarks>
	/// This code is essentially the same as the StringTextSource, except it will be given a char, and does no concatenations.
	/// </remarks>
	internal class CharTextSource : IGTextSource
	{
		#region Member Variables
		// the text to be used as the source.
		private char[] _char;

		// The properties regarding the text.
		private TextRunProperties _textRunProperties;
		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="CharTextSource"/>
		/// </summary>
		/// <param name="ch"></param>
		/// <param name="textRunProperties"></param>
		public CharTextSource( char ch, TextRunProperties textRunProperties )
		{
			// A one-element buffer that SetChar overwrites, so one instance can be reused to
			// measure many single characters.
			this._char = new char[] { ch };
			this._textRunProperties = textRunProperties;
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// The length of the text in this text source.
		/// </summary>
		/// <returns></returns>
		public override int Length
		{
			get { return 1; }
		}


		/// <summary>
		/// Returns a text span of character buffer reference of preceding text ending before 
		/// a specified index in the text source store.
		/// </summary>
		/// <param name="textSourceCharacterIndexLimit">The maximum index to end the text span.</param>
		/// <returns></returns>
		/// <exception cref="NotSupportedException">throw</exception>
		public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText( int textSourceCharacterIndexLimit )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Maps a text source character buffer index to text effect character index.
		/// </summary>
		/// <param name="textSourceCharacterIndex">text source character index to be mapped</param>
		/// <returns>text effect character index mapped from the text source character index</returns>
		public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex( int textSourceCharacterIndex )
		{
			return textSourceCharacterIndex;
		}


		/// <summary>
		/// Gets a text run starting at a text source index, the new character span is defined 
		/// by this text source.
		/// </summary>
		/// <param name="textSourceCharacterIndex"></param>
		/// <returns></returns>
		public override TextRun GetTextRun( int textSourceCharacterIndex )
		{
			// The source is always exactly one character long, so every index from 1 up ends the
			// paragraph.
			if ( textSourceCharacterIndex >= 1 )
				return EndOfParagraph;

			return new TextCharacters( _char, 0, 1, _textRunProperties );
		}
		#endregion //Base class overrides

		#region Internal Methods

		/// <summary>
		/// Allows the existing instance to be modified instead of needing to instantiate a new instance each time.
		/// </summary>
		/// <param name="ch"></param>
		internal void SetChar( char ch )
		{
			_char[0] = ch;
		}
		#endregion //Internal Methods
	}
}
