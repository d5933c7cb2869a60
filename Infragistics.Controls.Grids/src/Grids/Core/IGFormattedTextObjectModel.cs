/*
 * Holds a tree model of rich text built on the font types of Infragistics.Documents.Excel. A
 * document owns a character buffer and a list of paragraphs, paragraphs and spans nest further
 * elements, and runs are the leaves; each element covers a Start/Length range of that buffer.
 * Every element carries a settings object whose flag field records which font properties hold
 * values. ResolveTextProperties pushes ancestor values down to unset descendants, SplitRuns cuts
 * runs at a range's edges and ForEachRun visits the runs in that range, while
 * GetUniformTextRunSettings folds all runs into the values they share.
 */
namespace Infragistics.Controls.Grids.Core
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Infragistics.Documents.Excel;

	#region IGFormattedTextSettings

	/// <summary>
	/// Keeps the rule that a property's bit in _propertiesWithValues is set exactly when its field
	/// holds a non-default value; the setters and ClearIfEquals always change field and bit
	/// together, so code can test the flags instead of each field.
	/// </summary>
	internal class IGFormattedTextSettings : IEquatable<IGFormattedTextSettings>
	{
		/// <summary>
		/// A null field means the property is not specified at this level, and InitializeDefaults
		/// may later fill it from a parent.
		/// </summary>
		private string _font;
		private bool? _bold;
		private double? _height;
		private bool? _italic;
		private bool? _strikeThrough;
		private FontSuperscriptSubscriptStyle? _superSubScript;
		private FontUnderlineStyle? _underlineStyle;
		private WorkbookColorInfo _foreground;

		private IGFormattedTextSettingsFlags _propertiesWithValues;

		public override bool Equals(object obj)
		{
			IGFormattedTextSettings other = obj as IGFormattedTextSettings;
			return other != null && Equals(other);
		}

		/// <summary>
		/// Hashes only the flags, which agrees with Equals because equal objects must have equal
		/// flags; objects that set the same properties to different values share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			return _propertiesWithValues.GetHashCode();
		}

		internal string Font
		{
			get { return _font; }
			set
			{
				// Each setter follows this pattern: OnSetField runs only on a real change, so
				// assigning null clears the bit and any other new value sets it.
				if (_font != value)
				{
					_font = value;
					OnSetField(value, IGFormattedTextSettingsFlags.Font);
				}
			}
		}

		internal bool? Bold
		{
			get { return _bold; }
			set
			{
				if (_bold != value)
				{
					_bold = value;
					OnSetField(value, IGFormattedTextSettingsFlags.Bold);
				}
			}
		}

		internal double? Height
		{
			get { return _height; }
			set
			{
				if (_height != value)
				{
					_height = value;
					OnSetField(value, IGFormattedTextSettingsFlags.Height);
				}
			}
		}

		internal IGFormattedTextSettingsFlags PropertiesWithValues { get { return _propertiesWithValues; } }

		internal bool? Italic
		{
			get { return _italic; }
			set
			{
				if (_italic != value)
				{
					_italic = value;
					OnSetField(value, IGFormattedTextSettingsFlags.Italic);
				}
			}
		}

		internal bool? StrikeThrough
		{
			get { return _strikeThrough; }
			set
			{
				if (_strikeThrough != value)
				{
					_strikeThrough = value;
					OnSetField(value, IGFormattedTextSettingsFlags.StrikeThrough);
				}
			}
		}

		internal FontSuperscriptSubscriptStyle? SuperSubScript
		{
			get { return _superSubScript; }
			set
			{
				if (_superSubScript != value)
				{
					_superSubScript = value;
					OnSetField(value, IGFormattedTextSettingsFlags.SuperSubScript);
				}
			}
		}

		internal FontUnderlineStyle? UnderlineStyle
		{
			get { return _underlineStyle; }
			set
			{
				if (_underlineStyle != value)
				{
					_underlineStyle = value;
					OnSetField(value, IGFormattedTextSettingsFlags.Underline);
				}
			}
		}

		internal WorkbookColorInfo Foreground
		{
			get { return _foreground; }
			set
			{
				if (_foreground != value)
				{
					_foreground = value;
					OnSetField(value, IGFormattedTextSettingsFlags.Foreground);
				}
			}
		}

		/// <summary>
		/// Sets the property on this settings object to null if the properties of this settings object and the <paramref name="other"/> settings object do not have the same value.
		/// </summary>
		/// <param name="other">The settings object containing potentially the same values.</param>
		internal void ClearDifferingNonNullValues(IGFormattedTextSettings other) { ClearIfEquals(other, false); }

		/// <summary>
		/// Applies one rule to all eight properties: with equals true it clears those matching
		/// other, with false those differing from other.
		/// </summary>
		private void ClearIfEquals(IGFormattedTextSettings other, bool equals)
		{
			ClearIfEquals(ref _font, other._font, equals, IGFormattedTextSettingsFlags.Font);
			ClearIfEquals(ref _bold, other._bold, equals, IGFormattedTextSettingsFlags.Bold);
			ClearIfEquals(ref _height, other._height, equals, IGFormattedTextSettingsFlags.Height);
			ClearIfEquals(ref _strikeThrough, other._strikeThrough, equals, IGFormattedTextSettingsFlags.StrikeThrough);
			ClearIfEquals(ref _italic, other._italic, equals, IGFormattedTextSettingsFlags.Italic);
			ClearIfEquals(ref _superSubScript, other._superSubScript, equals, IGFormattedTextSettingsFlags.SuperSubScript);
			ClearIfEquals(ref _underlineStyle, other._underlineStyle, equals, IGFormattedTextSettingsFlags.Underline);
			ClearIfEquals(ref _foreground, other._foreground, equals, IGFormattedTextSettingsFlags.Foreground);
		}

		private void ClearIfEquals<T>(ref T member, T other, bool equals, IGFormattedTextSettingsFlags property, IEqualityComparer<T> comparer = null)
		{
			// Example with equals false: this Bold=true and other Bold=null differ, so Bold
			// becomes null here; if both are true it stays. A property null on both sides compares
			// equal, so with equals true its clearing changes nothing.
			if ((comparer ?? EqualityComparer<T>.Default).Equals(member, other) == equals)
			{
				_propertiesWithValues &= ~property;
				member = default(T);
			}
		}

		/// <summary>
		/// Sets the property on this settings object to null if the properties of this settings object and the <paramref name="other"/> settings object have the same value.
		/// </summary>
		/// <param name="other">The settings object containing potentially the same values.</param>
		internal void ClearMatchingNonNullValues(IGFormattedTextSettings other) { ClearIfEquals(other, true); }

		/// <summary>
		/// Compares the flags first as a cheap early exit, then every field; other is dereferenced
		/// directly, while the object overload handles null.
		/// </summary>
		public bool Equals(IGFormattedTextSettings other)
		{
			if (other._propertiesWithValues != _propertiesWithValues)
				return false;
			if (other._height != _height)
				return false;
			if (other._strikeThrough != _strikeThrough)
				return false;
			if (other._italic != _italic)
				return false;
			if (other._superSubScript != _superSubScript)
				return false;
			if (other._underlineStyle != _underlineStyle)
				return false;
			if (other._bold != _bold)
				return false;

			// Font and Foreground use object.Equals, so a null on either side needs no special
			// case.
			if (!object.Equals(other._font, _font))
				return false;

			if (!object.Equals(other._foreground, _foreground))
				return false;

			return true;
		}

		internal bool HasNonDefaultSettings() { return _propertiesWithValues != IGFormattedTextSettingsFlags.None; }

		private bool HasProperty(IGFormattedTextSettingsFlags property) { return (property & _propertiesWithValues) != 0; }

		/// <summary>
		/// Fills only properties not set here, copying through the setters so the flags stay in
		/// step; values already set win. Example: this Bold=false, Height unset, source Bold=true,
		/// Height=11 gives Bold=false, Height=11, since false is a value for a nullable bool.
		/// </summary>
		internal void InitializeDefaults(IGFormattedTextSettings source)
		{
			// A source with no flags has every field at its default, so there is nothing to copy.
			if (source._propertiesWithValues != IGFormattedTextSettingsFlags.None)
			{
				if (!HasProperty(IGFormattedTextSettingsFlags.Font)) { Font = source.Font; }
				if (!HasProperty(IGFormattedTextSettingsFlags.Bold)) { Bold = source.Bold; }
				if (!HasProperty(IGFormattedTextSettingsFlags.Height)) { Height = source.Height; }
				if (!HasProperty(IGFormattedTextSettingsFlags.StrikeThrough)) { StrikeThrough = source.StrikeThrough; }
				if (!HasProperty(IGFormattedTextSettingsFlags.SuperSubScript)) { SuperSubScript = source.SuperSubScript; }
				if (!HasProperty(IGFormattedTextSettingsFlags.Underline)) { UnderlineStyle = source.UnderlineStyle; }
				if (!HasProperty(IGFormattedTextSettingsFlags.Italic)) { Italic = source.Italic; }
				if (!HasProperty(IGFormattedTextSettingsFlags.Foreground)) { Foreground = source.Foreground; }
			}
		}

		/// <summary>
		/// Decides the bit from the new value alone: equal to default(T), which is null for the
		/// nullable and string fields, clears it; anything else sets it.
		/// </summary>
		private void OnSetField<T>(T value, IGFormattedTextSettingsFlags property)
		{
			if (EqualityComparer<T>.Default.Equals(value, default(T)))
			{
				_propertiesWithValues &= ~property;
			}
			else
			{
				_propertiesWithValues |= property;
			}
		}
	}

	#endregion IGFormattedTextSettings

	#region IGFormattedTextElement

	/// <summary>
	/// Start and Length give the element's half-open range in the owning document's Text;
	/// TextSettings holds only the properties set at this level.
	/// </summary>
	internal class IGFormattedTextElement
	{
		internal int Start;
		internal int Length;

		internal readonly IGFormattedTextSettings TextSettings = new IGFormattedTextSettings();

		protected IGFormattedTextElement()
		{
		}

		/// <summary>
		/// Example: Start=4, Length=3 contains 4, 5 and 6 but not 7; a zero-length element contains
		/// no index.
		/// </summary>
		internal bool Contains(int index) { return Start <= index && index < Start + Length; }

		internal virtual bool HasNonDefaultSettings() { return TextSettings.HasNonDefaultSettings(); }

		/// <summary>
		/// True as soon as any child reports non-default settings; an empty sequence gives false.
		/// </summary>
		internal static bool HasNonDefaultSettings<T>(IEnumerable<T> children)
			where T : IGFormattedTextElement
		{
			foreach (T child in children)
			{
				if (child.HasNonDefaultSettings())
					return true;
			}
			return false;
		}
	}

	internal sealed class IGFormattedTextRun : IGFormattedTextElement
	{
	}

	internal class IGFormattedTextSpan : IGFormattedTextElement
	{
		internal readonly List<IGFormattedTextElement> Children = new List<IGFormattedTextElement>();

		/// <summary>
		/// Calls the virtual override on each child, so nested spans and paragraphs count their
		/// whole subtree.
		/// </summary>
		internal override bool HasNonDefaultSettings() { return base.HasNonDefaultSettings() || HasNonDefaultSettings(Children); }

		/// <summary>
		/// Follows the last child downward while it is a span; if the last child is a run, or there
		/// are no children, this span is returned.
		/// </summary>
		internal IGFormattedTextSpan GetLeafSpan()
		{
			if (Children.Count == 0)
				return this;

			IGFormattedTextSpan child = Children[Children.Count - 1] as IGFormattedTextSpan;
			if (child == null)
				return this;
			return child.GetLeafSpan();
		}

		internal void RemoveEmptySpans()
		{
			// Walks backward so RemoveAt does not shift children not yet visited; each child span
			// is cleaned first, so one left childless by that cleanup is removed too. Runs stay
			// even with Length zero.
			for (int i = Children.Count - 1; i >= 0; i--)
			{
				IGFormattedTextSpan child = Children[i] as IGFormattedTextSpan;
				if (child == null)
					continue;
				child.RemoveEmptySpans();
				if (child.Children.Count == 0)
					Children.RemoveAt(i);
			}
		}

		/// <summary>
		/// Splits runs at the given indices.
		/// </summary>
		/// <param name="start"></param>
		/// <param name="end"></param>
		internal void SplitRuns(int start, int end)
		{
			// end is inclusive. Only children containing start or end need cutting, because a run
			// can straddle a boundary only by containing that index.
			for (int iChild = 0; iChild < Children.Count; iChild++)
			{
				IGFormattedTextElement child = Children[iChild];
				if (!(child.Contains(start) || child.Contains(end)))
					continue;

				IGFormattedTextSpan childSpan = child as IGFormattedTextSpan;
				if (childSpan != null)
				{
					childSpan.SplitRuns(start, end);
				}
				else
				{
					IGFormattedTextRun childRun = child as IGFormattedTextRun;
					if (childRun == null)
						continue;

					// Trace for a run Start=0, Length=10 with start=3, end=5: this branch shortens
					// it to 0..2 and inserts 3..9; the next branch shortens that piece to 3..5 and
					// inserts 6..9.
					if (childRun.Start < start)
					{
						int totalLength = childRun.Length;
						childRun.Length = start - childRun.Start;
						var newChild = new IGFormattedTextRun
						{
							Start = start,
							Length = totalLength - childRun.Length
						};
						// The new piece starts with empty settings, so InitializeDefaults copies
						// every set property of the original run onto it.
						newChild.TextSettings.InitializeDefaults(childRun.TextSettings);
						childRun = newChild;
						// Steps past the inserted piece so the loop does not visit it again;
						// childRun now refers to it for the end check.
						iChild++;
						Children.Insert(iChild, childRun);
					}

					// Splits only when end lies before the piece's last character; if end is that
					// character the boundary already exists.
					if (end < childRun.Start + childRun.Length - 1)
					{
						int totalLength = childRun.Length;
						childRun.Length = end - childRun.Start + 1;

						var newChild = new IGFormattedTextRun
						{
							Start = end + 1,
							Length = totalLength - childRun.Length
						};
						newChild.TextSettings.InitializeDefaults(childRun.TextSettings);
						childRun = newChild;
						iChild++;
						Children.Insert(iChild, childRun);
					}
				}
			}
		}
	}

	internal class IGFormattedTextParagraph : IGFormattedTextSpan
	{
		internal HorizontalTextAlignment? Alignment;

		internal override bool HasNonDefaultSettings()
		{
			return base.HasNonDefaultSettings()
				|| Alignment != null;
		}
	}

	/// <summary>
	/// Root of the tree; its own TextSettings are the defaults ResolveTextProperties passes to the
	/// paragraphs.
	/// </summary>
	internal class IGFormattedTextDocument : IGFormattedTextElement
	{
		internal readonly List<IGFormattedTextParagraph> Children = new List<IGFormattedTextParagraph>();

		/// <summary>
		/// Holds the characters that every element's Start and Length index into.
		/// </summary>
		internal readonly StringBuilder Text = new StringBuilder();

		internal IGFormattedTextDocument() { }

		internal override bool HasNonDefaultSettings() { return base.HasNonDefaultSettings() || HasNonDefaultSettings(Children); }

		/// <summary>
		/// Returns a settings object containing properties that are non-null if they have the same value for all runs in the document, 
		/// or null if they differ between the runs or if no runs have that property specified.
		/// </summary>
		internal IGFormattedTextSettings GetUniformTextRunSettings()
		{
			// Stays null when the document contains no runs, and that null is returned.
			IGFormattedTextSettings settings = null;
			GetUniformTextRunSettingsImpl(ref settings, Children);
			return settings;
		}

		private void GetUniformTextRunSettingsImpl(ref IGFormattedTextSettings settings, IEnumerable<IGFormattedTextElement> children)
		{
			foreach (IGFormattedTextElement child in children)
			{
				IGFormattedTextRun childRun = child as IGFormattedTextRun;
				if (childRun != null)
				{
					// The first run met seeds the result with all its set properties; each later
					// run clears any property whose value differs. Only runs are compared, so a
					// value set on a span or paragraph counts only after ResolveTextProperties
					// copies it down. Example: Bold=true, Height=11 and Bold=true, Height=14 give
					// Bold=true, Height null.
					if (settings == null)
					{
						settings = new IGFormattedTextSettings();
						settings.InitializeDefaults(childRun.TextSettings);
					}
					else
					{
						settings.ClearDifferingNonNullValues(childRun.TextSettings);
					}
				}
				else
				{
					IGFormattedTextSpan childSpan = child as IGFormattedTextSpan;
					if (childSpan != null)
					{
						// settings is passed by ref, so nested spans add to the same accumulator
						// in document order.
						GetUniformTextRunSettingsImpl(ref settings, childSpan.Children);
					}
				}
			}
		}

		internal void ForEachSettings(Action<IGFormattedTextSettings> action)
		{
			// Visits the document's settings first, then each element's settings in pre-order, a
			// parent before its children.
			action(TextSettings);
			ForEachSettings(action, Children);
		}

		private static void ForEachSettings(Action<IGFormattedTextSettings> action, IEnumerable<IGFormattedTextElement> children)
		{
			foreach (IGFormattedTextElement child in children)
			{
				action(child.TextSettings);
				IGFormattedTextSpan childSpan = child as IGFormattedTextSpan;
				if (childSpan != null)
					ForEachSettings(action, childSpan.Children);
			}
		}

		internal void ForEachRun(int start, int length, Action<IGFormattedTextRun> action) { ForEachRun(start, length, action, Children); }

		private static void ForEachRun(int start, int length, Action<IGFormattedTextRun> action, IEnumerable<IGFormattedTextElement> children)
		{
			bool setting = false;
			// Turns the length into an inclusive end; start=5, length=4 gives end=8.
			int end = start + length - 1;
			foreach (IGFormattedTextElement child in children)
			{
				// Nothing is visited until a child containing start is found; after that each
				// child is handled until one starts past end. A run reaching beyond end is passed
				// whole, so SplitRuns on the same range first makes the visited runs match it.
				if (!setting && child.Contains(start))
					setting = true;

				if (!setting)
					continue;

				if (end < child.Start)
					return;

				IGFormattedTextRun childRun = child as IGFormattedTextRun;
				if (childRun != null)
				{
					action(childRun);
					continue;
				}

				IGFormattedTextSpan childSpan = child as IGFormattedTextSpan;
				if (childSpan != null)
				{
					// Inside a later span the range begins at that span's Start, so the recursive
					// call finds its first child there.
					int spanStart = Math.Max(start, childSpan.Start);
					ForEachRun(spanStart, end - spanStart + 1, action, childSpan.Children);
				}
			}
		}

		/// <summary>
		/// To workaround issues with Infragistics.Documents.Excel writing out a run with a terminating CR or CRLF
		/// creating an extra line when the cell/rich text is reloaded, we remove these.
		/// </summary>
		/// <remarks>
		/// This also removes any IGFormattedTextElements that are empty to cover some PPT import cases
		/// (where a blank paragraph skewed any attempts to remove the CR-LF from the text).
		/// </remarks>
		internal void RemoveTrailingCrLf()
		{
			StringBuilder text = Text;
			int i = text.Length;
			if (i > 0)
			{
				// Removing empty spans first keeps GetLeafSpan from stopping at a childless
				// trailing span instead of the one holding the last run.
				foreach ( IGFormattedTextParagraph child in Children )
					child.RemoveEmptySpans( );

				IGFormattedTextSpan lastLeafSpan = Children[Children.Count - 1].GetLeafSpan();
				if (lastLeafSpan != null && lastLeafSpan.Children.Count > 0)
				{
					// The leaf span's last child is not a span, so this reaches the document's
					// final run.
					IGFormattedTextRun lastRun = lastLeafSpan.Children[lastLeafSpan.Children.Count - 1] as IGFormattedTextRun;
					if (lastRun.Length > 0)
					{
						bool removeRun = false;
						// A run whose whole text is CR, CR LF or LF is removed with its
						// characters; the removal from the end of Text relies on this run being
						// the last text in the buffer.
						if (text[lastRun.Start] == '\r')
						{
							removeRun = lastRun.Length == 1
								|| lastRun.Length == 2 && text[lastRun.Start + 1] == '\n';
						}
						else if (text[lastRun.Start] == '\n')
						{
							removeRun = lastRun.Length == 1;
						}
						if (removeRun)
						{
							lastLeafSpan.Children.RemoveAt(lastLeafSpan.Children.Count - 1);
							text.Remove(i - lastRun.Length, lastRun.Length);
						}
						else
						{
							// Otherwise only Length shrinks and Text keeps the characters.
							// Example: Start=10, Length=5 over "abc" CR LF gives i=14, an LF after
							// a CR, so Length becomes 3; a lone trailing LF after other characters
							// stays.
							i = lastRun.Start + lastRun.Length - 1;
							if (text[i] == '\r')
							{
								lastRun.Length--;
							}
							else if (text[i] == '\n'
								&& lastRun.Length > 1 && text[i - 1] == '\r')
							{
								lastRun.Length -= 2;
							}
						}
					}
				}
			}
		}

		internal void ResolveTextProperties() { ResolveTextProperties(Children, TextSettings); }

		/// <summary>
		/// Top-down: each element fills unset properties from its parent before its children are
		/// visited, so values cascade from the nearest setting ancestor. Example: a paragraph with
		/// Bold=true holding a span with Height=12 holding a bare run gives the run Bold=true,
		/// Height=12.
		/// </summary>
		private static void ResolveTextProperties(IEnumerable<IGFormattedTextElement> children, IGFormattedTextSettings defaultSettings)
		{
			foreach (IGFormattedTextElement child in children)
			{
				child.TextSettings.InitializeDefaults(defaultSettings);
				if (child is IGFormattedTextSpan)
				{
					ResolveTextProperties(((IGFormattedTextSpan)child).Children, child.TextSettings);
				}
			}
		}

		/// <summary>
		/// Splits runs at the given indices.
		/// </summary>
		/// <param name="start"></param>
		/// <param name="length"></param>
		internal void SplitRuns(int start, int length)
		{
			// Converts to an inclusive end (start=3, length=3 gives end=5) and passes the cut only
			// to paragraphs containing either boundary.
			int end = start + length - 1;
			foreach (IGFormattedTextParagraph child in Children)
			{
				if (!(child.Contains(start) || child.Contains(end)))
					continue;

				child.SplitRuns(start, end);
			}
		}
	}

	#endregion IGFormattedTextElement
}
