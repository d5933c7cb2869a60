using System;
using System.Text;

namespace Infragistics.Documents.RichText.Serialization
{
	internal enum FontFamilyInternal : byte
	{
		/// <summary>
		/// DontCare is zero and therefore the default for a font whose family is not specified.
		/// </summary>
		DontCare, Roman, Swiss, Modern, Script, Decorative
	}

	enum CharacterType : byte
	{
		Ascii,
		HighAnsi,
		EastAsian,
		ComplexScript
	}
}

namespace Infragistics.Documents.RichText
{
	public enum SystemColorType
	{
		ActiveBorder,
		ActiveCaption,
		ActiveCaptionText,
		AppWorkspace,
		Control,
		ControlDark,
		ControlDarkDark,
		ControlLight,
		ControlLightLight,
		ControlText,
		Desktop,
		GradientActiveCaption,
		GradientInactiveCaption,
		GrayText,
		Highlight,
		HighlightText,
		HotTrack,
		InactiveBorder,
		InactiveCaption,
		InactiveCaptionText,
		Info,
		InfoText,
		Menu,
		MenuBar,
		MenuHighlight,
		MenuText,
		ScrollBar,
		Window,
		WindowFrame,
		WindowText
	}
}

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Start and End come before Top and Bottom in the member order, so a side's numeric value does
	/// not follow a clockwise order.
	/// </summary>
	enum BorderSide : byte
	{
		Start,
		Top,
		End,
		Bottom,
		BottomRightToTopLeft,
		BottomLeftToTopRight,
		InsideHorizontal,
		InsideVertical,
	}
}

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Center is the first member and therefore the default value of an uninitialized field.
	/// </summary>
	public enum TableAlignment : byte
	{
		Center,
		Start,
		End
	}

	public enum TableArea : byte
	{
		WholeTable,
		FirstColumn,
		FirstRow,
		LastColumn,
		LastRow,
		EvenColumnBanding,
		EvenRowBanding,
		OddColumnBanding,
		OddRowBanding,
		BottomLeftCell,
		BottomRightCell,
		TopLeftCell,
		TopRightCell
	}

	/// <summary>
	/// Values are distinct bits so any subset of areas can be combined; the declared range fits in
	/// a byte.
	/// </summary>
	[Flags]
	public enum TableAreaSettingsUsageFlags : byte
	{
		FirstColumn = 0x1,
		FirstRow = 0x2,
		LastColumn = 0x4,
		LastRow = 0x8,
		HorizontalBanding = 0x10,
		VerticalBanding = 0x20,
		/// <summary>
		/// Excludes both banding flags, so this combination equals 0x0F while AllAreas equals 0x3F.
		/// </summary>
		AllAreasWithoutBanding = FirstColumn | FirstRow | LastColumn | LastRow,
		AllAreas = FirstColumn | FirstRow | LastColumn | LastRow | HorizontalBanding | VerticalBanding
	}

	enum TableCellArea
	{
		FirstColumn,
		LastColumn,
		LeftMostColumn,
		RightMostColumn,
		EvenColumn
	}

	[Flags]
	public enum TableCellBorderResolutionFlags
	{
		None = 0,
		IgnoreTableAreaCellSettingsForStart = 0x1,
		IgnoreTableAreaCellSettingsForTop = 0x2,
		IgnoreTableAreaCellSettingsForEnd = 0x4,
		IgnoreTableAreaCellSettingsForBottom = 0x8,
		/// <summary>
		/// Covers all four cell edges (0x0F); None (0) means the table area cell settings apply to
		/// every edge.
		/// </summary>
		IgnoreTableAreaCellSettingsForAllEdges =
		IgnoreTableAreaCellSettingsForStart
			| IgnoreTableAreaCellSettingsForTop
			| IgnoreTableAreaCellSettingsForEnd
			| IgnoreTableAreaCellSettingsForBottom
	}

	/// <summary>
	/// Each flag is a separate bit so one cell can carry several at once, such as first and last
	/// cell in a single-cell row.
	/// </summary>
	[Flags]
	enum TableCellLocationFlags : byte
	{
		IsBottomCellInColumn = 0x1,
		IsFirstCellInRow = 0x2,
		IsInFirstRowInTable = 0x4,
		IsInLastRowInTable = 0x8,
		IsLastCellInRow = 0x10,
		IsTopCellInColumn = 0x20,
	}

	public enum TableCellVerticalAlignment : byte
	{
		Center, Top, Bottom, Both
	}

	public enum TableCellVerticalMerge : byte
	{
		Restart, Continue
	}

	public enum TableExtentBehavior
	{
		FixedWidthColumns,
		FitTableToWindow,
		FitColumnsToContent
	}

	/// <summary>
	/// Declared order sets the underlying values, so inserting or reordering members changes every
	/// stored or compared value.
	/// </summary>
	public enum TableExtentUnitType : byte
	{
		Auto,
		Twip,
		None,
		Percent
	}

	public enum TableLayout : byte
	{
		Fixed, Autofit
	}

	enum TableRowArea
	{
		FirstRow,
		LastRow,
		EvenRow
	}

	public enum TabStopAlignment : byte
	{
		Start,
		Bar,
		Center,
		Clear,
		Decimal,
		End
	}

	public enum TabStopLeader : byte
	{
		None, Dot, Hyphen, MiddleDot, Underscore
	}

	public enum TextFrameAnchor : byte
	{
		Page, Margin, Text
	}

	public enum TextFrameDropCap : byte
	{
		None, Drop, Margin
	}

	public enum TextFrameHorizontalAlignment : byte
	{
		Center, Inside, Left, Outside, Right
	}

	public enum TextFrameVerticalAlignment : byte
	{
		Bottom, Center, Inline, Inside, Outside, Top
	}

	/// <summary>
	/// These correspend to the frWrapReg* values in the RTF spec.
	/// </summary>
	public enum TextFrameWrap : byte
	{
		/// <summary>
		/// This text wraps around the frame boundaries.
		/// </summary>
		Around,

		/// <summary>
		/// Text wraps to the other side if there is wider area there. If your word processor does not support
		/// this then it is interpreted as Around.
		/// </summary>
		Auto,

		/// <summary>
		/// Text doesn't wrap around the frame boundaries.
		/// </summary>
		None,

		/// <summary>
		/// Text does not appear beside the frame boundaries but rather above and below. If your word processor
		/// does not support this then it is interpreted as Auto.
		/// </summary>
		NotBeside,

		/// <summary>
		/// Unlike its neighbours, this member has no description of its own.
		/// </summary>
		Through,

		/// <summary>
		/// All the text wraps tightly around the object's wrap points.
		/// </summary>
		Tight
	}

	public enum ThemeFontType
	{
		NotThemed,
		Major,
		Minor
	}

	public enum UnsupportedContentHandlingMode
	{
		/// <summary>
		/// Includes the content and highlights it by surrounding it with text that explains it is unsupported.
		/// </summary>
		IncludeAndHighlightContent,

		/// <summary>
		/// Includes the content and does not highlight it at all.
		/// </summary>
		IncludeContent,

		/// <summary>
		/// Includes a message in the text noting that unsupported content is present there but not the content itself.
		/// </summary>
		IncludeMessage,

		/// <summary>
		/// Ignores the content.
		/// </summary>
		Exclude,
	}

	internal enum UndoCollectionChangeAction : byte { Reset, Insert, Remove, Replace }
}
