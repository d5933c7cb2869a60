namespace Infragistics.Documents.RichText {
using System;
using System.Collections.Generic;
using System.Windows;

/// <summary>
/// Class used to uniquely identify strings and return a unique reference to the first instance of a given string, so that any other 
/// string with an identical value points to the same reference in memory.  This class will only cache/measure strings that have a length
/// of 75 or less.
/// </summary>
/// <remarks>
/// When a string is cached by this class, a strong reference will be held to the cached <see cref="String"/> instance -- as long as
/// this instance is still referenced, the cached instance <see cref="String"/> will not be GC'ed.
/// </remarks>
class RichTextStringTable
{
	/// <summary>
	/// Pairs a string with its precomputed hash so lookups and rehashing can compare hashes before
	/// characters and never recompute them.
	/// </summary>
	private struct StringItem
	{
		public readonly int HashCode;
		public readonly string Value;

		public StringItem(int hashCode, string value)
		{
			this.HashCode = hashCode;
			this.Value = value;
		}
	}

	/// <summary>
	/// Width caches are keyed by reference, not by value, so only the shared instance returned by
	/// GetString finds a cached width; an equal but distinct string misses.
	/// </summary>
	private class TextReferenceComparer : IEqualityComparer<string>
	{
		public static readonly TextReferenceComparer Instance = new TextReferenceComparer();

		public bool Equals(string x, string y)
		{
			// NOTE: We want to treat the strings that are the same reference as the same element.
			return object.ReferenceEquals(x, y);
		}

		public int GetHashCode(string obj)
		{
			return obj.GetHashCode();
		}
	}

	/// <summary>
	/// A bucket count below 100 times the size of the grown bucket triggers a resize, so a single
	/// bucket holding 12 items forces at least 1200 buckets.
	/// </summary>
	private const double LoadFactor = 0.01;

    private const int MaxSharedStringLength = 75;
	
	private List<StringItem>[] _buckets;
	private int _count;
	private Dictionary<FontSpecification, Dictionary<string, Extent>> _fontMap;
	
	private FontSpecification _font;
	private Dictionary<string, Extent> _textWidthCache;
	
	private string _lastText;
	private FontSpecification _lastFont;
	private Extent _lastWidth;

	private IRichTextMetricsProvider _metricsProvider;

	public RichTextStringTable(IRichTextMetricsProvider metricsProvider)
	{
		// 1103 is the starting bucket count; IncreaseCapacity doubles it, so the count is never
		// reduced.
		this._buckets = new List<StringItem>[1103];
		this._fontMap = new Dictionary<FontSpecification, Dictionary<string, Extent>>();
		this._metricsProvider = metricsProvider;
	}

	/// <summary>
	/// Gets the number of unique strings this table has stored.
	/// </summary>
	/// <value>The number of unique strings this table contains.</value>
	public int Count { get { return _count; } }

	private void Add(string value)
	{
		int hashCode = GetHashCode(value);
		int index = hashCode % this._buckets.Length;
		var bucket = this._buckets[index];
		if (bucket == null)
		{
			bucket = CreateBucket();
			this._buckets[index] = bucket;
		}
        
        bucket.Add(new StringItem(hashCode, value));
		this._count++;
	}

	private static List<StringItem> CreateBucket()
	{
		return new List<StringItem>(8);
	}

	/// <summary>
	/// Each character is shifted by its index modulo 16 and XORed in, so for "ab" the hash is 'a' ^
	/// ('b' &lt;&lt; 1). Strings that are anagrams under this shift can collide, which is why
	/// GetString also compares lengths and characters.
	/// </summary>
	private static int GetHashCode(string value)
	{
		// String.GetHashCode() was failing when given an enormoue string, due to
		// it trying to allocate the IndexInfo[] array, so we're going to have to
		// roll our own implementation instead.
		int finalHash = 0, length = value.Length;

		for (int i = 0; i < length; i++)
			finalHash = finalHash ^ (value[i] << (i % 16));

		// Ensure we always return a positive hash code.
		return finalHash & 0x7fffffff;
	}

	/// <summary>
	/// Gets the first instance of a string with a value that is identical to <paramref name="text"/> -- either returning <paramref name="text"/>
	/// itself, or a reference to an existing string that held an identical value.
	/// </summary>
	/// <param name="text">The text for which the unique reference should be resolved.</param>
	/// <param name="font">An optional font to use for measuring the string's width.  If the string has already been associated with a font, 
	/// then the string will be measured only for the given font instance if the font was passed in, otherwise the existing string measurements
	/// will be used.</param>
	/// <returns>A reference to the first instance of a string that has an identical value.</returns>
	public string GetString(string text, FontSpecification font)
	{
		// Null strings and strings longer than 75 characters are never cached. When a font is
		// given, the string is still measured and stored as the last width, so GetStringWidth
		// keeps working, but nothing is added to the width cache.
		if (text == null ||
            RichTextStringTable.MaxSharedStringLength < (text != null ? text.Length : 0) )
		{
			if (font != null)
			{
				this._lastText = text;
				this._lastFont = font;
				this._lastWidth = new Extent(this._metricsProvider.GetTextWidth(text, font), ExtentUnitType.Pixels);
			}

			return text;
		}

		int originalLength = text.Length;
		int hashCode = GetHashCode(text);
		int index = hashCode % this._buckets.Length;
		var bucket = this._buckets[index];

		StringItem item;
		if (bucket != null)
		{
			for (int currentIndex = 0, itemCount = bucket.Count; currentIndex < itemCount; ++currentIndex)
			{
				item = bucket[currentIndex];

				if ( item.HashCode == hashCode )
				{
					string val = item.Value;
					if ( val.Length == originalLength )
					{
						bool match = true;

						for ( int i = 0; i < originalLength; i++ )
						{
							if ( val[i] != text[i] ) {
								match = false;
								break;
							}
						}

						if ( match )
						{
							// Measuring here also sets _lastText and _lastWidth, which
							// GetStringWidth reads right after this call.
							if ( font != null )
								this.GetStringWidthHelper( item.Value, font );

							return item.Value;
						}
					}
				}
			}
		}
		else
		{
			bucket = CreateBucket();
			this._buckets[index] = bucket;
		}

		item = new StringItem( hashCode, text );
		bucket.Add( item );
		this._count++;

		// Growth is judged only by the bucket just added to, not by the overall count.
		if (this._buckets.Length < bucket.Count / RichTextStringTable.LoadFactor)
			this.IncreaseCapacity();

		if (font != null)
			this.GetStringWidthHelper(item.Value, font);

		return item.Value;
	}

	/// <summary>
	/// Gets the width of the string with a value of <paramref name="text"/>, or measures its width
	/// for the given <see cref="FontSpecification"/> if it is not already known/cached.  This method
	/// also serves to return a unique reference to the first instance of a string that is identical to
	/// that of <paramref name="text"/>.
	/// </summary>
	/// <param name="text">The text for which the width is being requested.</param>
	/// <param name="font">The font to use to measure the width of <paramref name="text"/>.</param>
	/// <returns>The calculated width for the given string and font.</returns>
	public Extent GetStringWidth(string text, FontSpecification font)
	{
		// The reference check skips a fresh lookup for repeated calls with the same instance and
		// the same font.
		if (object.ReferenceEquals(text, this._lastText) == false ||
			object.ReferenceEquals(font, this._lastFont) == false)
			this.GetString(text, font);

		return this._lastWidth;
	}

	private Extent GetStringWidthHelper(string text, FontSpecification font)
	{
		// The current font's width dictionary is kept in _textWidthCache, so the font map is
		// searched only when the font reference changes.
		if (object.ReferenceEquals(font, this._font) == false)
		{
			this._font = font;

			if (this._fontMap.TryGetValue(font, out _textWidthCache) == false)
			{
				_textWidthCache = new Dictionary<string, Extent>(TextReferenceComparer.Instance);
				this._fontMap.Add(font, _textWidthCache);
			}
		}

		// _lastText must be set before the lookup, because the out argument overwrites _lastWidth
		// on both hit and miss.
		this._lastText = text;
		this._lastFont = font;
		if (_textWidthCache.TryGetValue(text, out _lastWidth) == false)
		{
			this._lastWidth = new Extent(this._metricsProvider.GetTextWidth(this._lastText, font), ExtentUnitType.Pixels);
			_textWidthCache.Add(text, this._lastWidth);
		}

		return _lastWidth;
	}

	/// <summary>
	/// Every item is rehashed with its stored hash modulo the new length; items are not checked for
	/// duplicates.
	/// </summary>
	private void IncreaseCapacity()
	{
		int currentBucketsCount = this._buckets.Length;
		var newBuckets = new List<StringItem>[currentBucketsCount * 2];

		for (int index = 0; index < currentBucketsCount; ++index)
		{
			var bucket = this._buckets[index];
			if (bucket != null)
			{
				for (int bucketIndex = 0, bucketCount = bucket.Count; bucketIndex < bucketCount; ++bucketIndex)
				{
					var item = bucket[bucketIndex];
					int newIndex = item.HashCode % newBuckets.Length;
					var newBucket = newBuckets[newIndex];
					if (newBucket == null)
					{
						newBucket = CreateBucket();
						newBuckets[newIndex] = newBucket;
					}

					newBucket.Add(item);
				}
			}
		}

		this._buckets = newBuckets;
	}
}
}
