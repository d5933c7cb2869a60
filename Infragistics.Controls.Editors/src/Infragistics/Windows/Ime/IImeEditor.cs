using System;
using System.Windows;

namespace Infragistics.Windows.Ime
{
	/// <summary>
	/// The contract an editor exposes so IME composition can read and change its text and
	/// selection, and position the composition and candidate windows.
	/// </summary>
	internal interface IImeEditor
	{
		FrameworkElement EditorElement { get; }
		ImeMessageHookMode ImeMessageHookMode { get; }
		Rect PreferredCompositionWindowRect { get; }
		/// <summary>
		/// The offsets mark the composition range; the returned rect is the area the candidate
		/// window should avoid covering.
		/// </summary>
		Rect GetCandidateWindowExclusionRect( int compositionStartOffset, int compositionEndOffset );

		ImeEditorHelperState ImeEditorHelperState { get; }
		int SelectionLength { get; }
		int SelectionStart { get; }
		int SelectionEnd { get; }

		Tuple<int, int> SetSelection( int start, int length );
		void DeleteRange( int start, int length );
		/// <summary>
		/// adornmentStyle is the underline drawn under the composed clause.
		/// </summary>
		void InsertText( int offset, string text, bool advanceCaret, ImeClauseAdornmentStyle adornmentStyle );
		void EnsureCaretIsVisible();
		void OnCompositionStarting();
		/// <summary>
		/// compositionDiscarded is true when the composed text is cancelled rather than committed.
		/// </summary>
		void OnCompositionEnding( bool compositionDiscarded );

		string DebugId { get; }
	}

	internal enum ImeMessageHookMode
	{
		/// <summary>
		/// IME message hooking is disabled.
		/// </summary>
		ImeMessageHookModeManual,

		/// <summary>
		/// IME message hooking is active as long as editor has keyboard focus.
		/// </summary>
		ImeMessageHookModeAutomaticOnKeyboardFocus,
	}
}
