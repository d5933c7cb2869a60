/*
 * Value type that says how a style appears in HTML: an element name and/or a CSS class name, plus
 * a paragraph-or-character flag. RichTextStyleManager uses it as a dictionary key, so Equals and
 * GetHashCode work from the same three fields.
 */
using System;
namespace Infragistics.Documents.RichText.Html
{
	internal struct RichTextStyleInfo : IEquatable<RichTextStyleInfo>
	{
		public readonly string ClassName;

		public readonly string ElementName;

		public readonly bool IsParagraphStyle;

		/// <summary>
		/// Left out of Equals and GetHashCode, so two values that differ only here compare equal
		/// and hash alike.
		/// </summary>
		public readonly bool ShouldIncudeStyleName;

		public RichTextStyleInfo(string elementName, string className, bool isParagraphStyle, bool shouldIncudeStyleName = false)
		{
			ClassName = className;
			ElementName = elementName;
			IsParagraphStyle = isParagraphStyle;
			ShouldIncudeStyleName = shouldIncudeStyleName;
		}

		public override bool Equals(object obj)
		{
			RichTextStyleInfo? richTextStyleInfo = obj as RichTextStyleInfo?;
			if (richTextStyleInfo.HasValue)
			{
				return Equals(richTextStyleInfo.Value);
			}
			return false;
		}

		public bool Equals(RichTextStyleInfo other)
		{
			if (ClassName == other.ClassName && ElementName == other.ElementName)
			{
				return IsParagraphStyle == other.IsParagraphStyle;
			}
			return false;
		}

		/// <summary>
		/// XORs the flag (0 or 1) with the class-name hash and with the element-name hash shifted
		/// left 5 bits; a null name adds nothing.
		/// </summary>
		public override int GetHashCode()
		{
			int num = (IsParagraphStyle ? 1 : 0);
			if (ClassName != null)
			{
				num ^= ClassName.GetHashCode();
			}
			if (ElementName != null)
			{
				num ^= ElementName.GetHashCode() << 5;
			}
			return num;
		}

		/// <summary>
		/// For example, a null element with class "MsoNormal" and the paragraph flag gives
		/// ".MsoNormal: Paragraph Style".
		/// </summary>
		public override string ToString()
		{
			string text = ElementName ?? string.Empty;
			if (ClassName != null)
			{
				text = text + "." + ClassName;
			}
			if (IsParagraphStyle)
			{
				return text + ": Paragraph Style";
			}
			return text + ": Character Style";
		}
	}
}
