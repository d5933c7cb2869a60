/*
 * Public enumeration listing the editor's command kinds: clipboard and undo, edit-area splitting,
 * formatting, alignment, caret movement, selection, and list toggles.
 */
namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Members take implicit values from zero in declared order, so inserting one in the middle
	/// renumbers every later member.
	/// </summary>
	public enum RichTextEditorCommandType
	{
		Cut,
		Copy,
		Paste,
		Undo,
		Redo,
		SplitEditArea,
		RemoveSplitFromEditArea,
		AllowEditAreaSplitting,
		DoNotAllowEditAreaSplitting,
		DisplayHiddenSymbols,
		HideHiddenSymbols,
		GrowFont,
		ShrinkFont,
		IncreaseIndentLevel,
		DecreaseIndentLevel,
		IncreaseListIndentLevel,
		DecreaseListIndentLevel,
		IncreaseParagraphOrListIndentLevel,
		DecreaseParagraphOrListIndentLevel,
		/// <summary>
		/// Formatting commands come in Apply, Remove and Toggle forms. Strikethrough adds single
		/// and double variants, while underline has only a single toggle.
		/// </summary>
		ApplyBoldFormatting,
		RemoveBoldFormatting,
		ToggleBoldFormatting,
		ApplyItalicFormatting,
		RemoveItalicFormatting,
		ToggleItalicFormatting,
		ApplySingleStrikethroughFormatting,
		ApplyDoubleStrikethroughFormatting,
		RemoveStrikethroughFormatting,
		RemoveSingleStrikethroughFormatting,
		RemoveDoubleStrikethroughFormatting,
		ToggleSingleStrikethroughFormatting,
		ToggleDoubleStrikethroughFormatting,
		ToggleSingleUnderlineFormatting,
		AlignParagraphContentLeft,
		AlignParagraphContentRight,
		AlignParagraphContentCenter,
		AlignParagraphContentJustified,
		SelectAll,
		Delete,
		DeleteNextWord,
		DeletePreviousWord,
		ContextMenu,
		/// <summary>
		/// The twelve Move members are matched, in the same order, by the twelve Select members
		/// that follow them.
		/// </summary>
		MoveDown,
		MoveUp,
		MoveDownByPage,
		MoveUpByPage,
		MoveToPreviousCharacter,
		MoveToNextCharacter,
		MoveToPreviousWord,
		MoveToNextWord,
		MoveToStartOfDocument,
		MoveToEndOfDocument,
		MoveToStartOfLine,
		MoveToEndOfLine,
		SelectDown,
		SelectUp,
		SelectDownByPage,
		SelectUpByPage,
		SelectPreviousCharacter,
		SelectNextCharacter,
		SelectPreviousWord,
		SelectNextWord,
		SelectToStartOfDocument,
		SelectToEndOfDocument,
		SelectToStartOfLine,
		SelectToEndOfLine,
		ToggleInsert,
		ToggleSubscript,
		ToggleSuperscript,
		Backspace,
		ToggleBullets,
		ToggleNumbering,
	}
}
