/*
 * Turns keyboard and text-input events for a rich document view into editing, navigation,
 * formatting and clipboard operations on its selection and document. OnKeyDown maps each key and
 * modifier combination to a selection or selection-manager call. It sends Back, Return, Escape and
 * Tab through ProcessText, which OnTextInput and SimulateBackspace also use. ProcessText chooses
 * between table-cell navigation, list or paragraph indentation, paragraph splitting, backspace
 * rules and plain insert or overwrite. Three cached fields carry formatting from one keystroke to
 * the next: settings captured before a backspace or a paragraph split are applied to the next
 * typed text and then cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Documents.RichText;
using Infragistics.Windows.Ime;
using System.ComponentModel;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// A helper class that will handle keyboard input events for the RichDocumentView.
	/// </summary>
	/// <remarks>This is an internal class and its members should not be used in application code.</remarks>
	internal class ViewKeyboardHandler
	{
		#region Member Variables

		/// <summary>
		/// Common character settings at the selection start, captured when a backspace is processed
		/// outside the start of a list line. ProcessText applies them to the next typed text and
		/// then sets them to null. Navigation keys, Delete and several command keys also set this
		/// to null, so moving the caret discards it.
		/// </summary>
		private CharacterSettings	_characterSettingsInEffectBeforeLastBackspace;
		/// <summary>
		/// Character settings of the run just before the point where a paragraph was split, set by
		/// PerformInsertParagraph. ProcessText uses them for the next typed text when no backspace
		/// settings apply. The Enter paths return before the resets at the end of ProcessText,
		/// which lets this value survive until the next keystroke. A processed tab also leaves it
		/// in place.
		/// </summary>
		private CharacterSettings	_characterSettingsInEffectBeforeLastParagraphInsert;
		/// <summary>
		/// Style id of that same run, passed along with the cached settings when text is inserted
		/// or overwritten; every ProcessText path that reaches its resets sets it back to an empty
		/// string.
		/// </summary>
		private string				_runStyleIdInEffectBeforeLastParagraphInsert;

		private readonly char TABCHAR = '\t';

		/// <summary>
		/// Escape character sent to ProcessText for the Escape key; as a control character it
		/// matches none of ProcessText's insertable-character tests.
		/// </summary>
		private readonly char ESCAPECHAR = (char)0x1B;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Both the view and its editor must be non-null. The editor is read from the view only
		/// here and kept for the handler's lifetime.
		/// </summary>
		internal ViewKeyboardHandler(RichDocumentView documentView)
		{
			CoreUtilities.ValidateNotNull( documentView, "documentView" );
			CoreUtilities.ValidateNotNull( documentView.RichTextEditor, "documentView.RichTextEditor" );

			this.DocumentView = documentView;
			this.RichTextEditor = documentView.RichTextEditor;
		}
		#endregion //Constructor

		#region Properties

		#region Internal Properties
		/// <summary>
		/// Read-only access to the backspace cache; it is null whenever no backspace settings are
		/// pending.
		/// </summary>
		internal CharacterSettings CharacterSettingsInEffectBeforeLastBackspace
		{
			get
			{
				return _characterSettingsInEffectBeforeLastBackspace;
			}
		}
		internal CharacterSettings CharacterSettingsInEffectBeforeLastParagraphInsert
		{
			get
			{
				return _characterSettingsInEffectBeforeLastParagraphInsert;
			}
		}
		#endregion //Internal Properties

		#region Private Properties

		private RichDocumentView DocumentView
		{
			get;
			set;
		}

		private XamRichTextEditor RichTextEditor
		{
			get;
			set;
		}

		#endregion //Private Properties

		#endregion //Properties

		#region Methods

		#region Internal Methods

			#region OnKeyDown

		/// <summary>
		/// Dispatches a key press to an editing or navigation action and sets e.Handled for the
		/// keys it consumes; keys and combinations it doesn't match stay unhandled. Undo logging
		/// starts before the IME check, so it runs even for keys ignored during a composition.
		/// </summary>
		internal void OnKeyDown(ref KeyEventArgs e)
		{
			//If we are in design mode, don't perform any keyboard processing.
            //
			if (DesignerProperties.GetIsInDesignMode(this.RichTextEditor))
				return;

			RichDocumentView docView = this.DocumentView;
			Caret caret = docView.Caret;
			ViewSelectionManager selectionManager = docView.SelectionManager;
			Selection selection = docView.Selection;
			XamRichTextEditor richTextEditorCore = this.RichTextEditor;
			RichTextDocument doc = richTextEditorCore.Document;
			bool isReadOnly = richTextEditorCore.IsReadOnlyResolved;

			RichTextEditorUtilities.StartUndoLogging( richTextEditorCore );
			ImeDebugHelpers.WriteImeDebugMessage( "@@@@   In ViewKeyboardHandler.OnKeyDown. Key = '" + e.Key + "'", docView.Presenter.DebugId );

			// get out if the user is inserting text with an IM
			if (docView.ImeEditorHelperState.IsInComposition)
			{
				// While an input method is composing text, nothing else is done here, not even the
				// modifier notification.
				return;
			}

			// Ctrl, Shift and Alt presses are reported to the selection manager before the switch;
			// OnKeyUp makes the same call for releases.
			this.NotifySelectionManagerOfModifierKeyStateChangeIfNecessary( e );

			switch (e.Key)
			{
				#region Back/Tab/Return/Escape/Delete/Insert/Left/Up/Right/Down/PageUp/PageDown/Home/End

				// Plain Delete removes the character after the caret and Ctrl+Delete deletes to
				// the end of the word. With any other modifier set nothing is deleted, but the key
				// is still marked handled when editing is allowed.
				case Key.Delete:
					this._characterSettingsInEffectBeforeLastBackspace = null;
					if (doc != null && !isReadOnly)
					{
						if (PresentationUtilities.IsModifierPressed( ModifierKeys.None ))
						{
							selection.DeleteCurrentCharacter();
						}
						else if (PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
						{
							selection.DeleteToEndOfCurrentWord();
						}

						e.Handled = true;
					}

					break;

				case Key.Back:
				case Key.Return:
				case Key.Escape:
					// Escape first closes an open context menu and stops there; only when no menu
					// was open does it go on to ProcessText the way Back and Return do.
					if (e.Key == Key.Escape && docView.CloseContextMenuIfOpen())
					{
						e.Handled = true;
					}
					else if ((Key.Return != e.Key || richTextEditorCore.AcceptsReturn) &&
						doc != null && !isReadOnly)
					{
						// Return is converted only when AcceptsReturn is set; otherwise, and in a
						// read-only editor, these keys stay unhandled. Each key becomes a short
						// string so ProcessText can treat it like typed text. CRLF is reduced to a
						// newline there and the backspace character runs the backspace rules. The
						// escape character matches no branch, so ProcessText only clears the
						// paragraph-split cache and returns false.
						string keyText = "";

						if (e.Key == Key.Return)
						{
							keyText = "\r\n";
						}
						else if (e.Key == Key.Escape)
						{
							keyText = new string(ESCAPECHAR, 1);
						}
						else if (e.Key == Key.Back)
						{
							keyText = new string('\b', 1);
						}

						this.ProcessText(keyText);

						// Handled is set whatever ProcessText returns, so an Escape that reaches
						// ProcessText is consumed as well.
						e.Handled = true;
					}

					break;

				#endregion //Back/Tab/Return/Escape/Delete/Insert/Left/Up/Right/Down/PageUp/PageDown/Home/End
			
				#region Up/Down
				// Shift extends the selection by a line and no modifier moves the caret. Other
				// combinations do nothing, yet the key is still handled, and this runs in a
				// read-only editor too.
				case Key.Down:
				case Key.Up:
					this._characterSettingsInEffectBeforeLastBackspace = null;

					if (e.Key == Key.Up)
					{
						if (PresentationUtilities.IsModifierPressed( ModifierKeys.Shift ))
						{
							selection.SelectUp();
						}
						else if (PresentationUtilities.IsModifierPressed( ModifierKeys.None ))
						{
							selection.MoveUp();
						}
					}
					else
					{
						if (PresentationUtilities.IsModifierPressed( ModifierKeys.Shift ))
						{
							selection.SelectDown();
						}
						else if (PresentationUtilities.IsModifierPressed( ModifierKeys.None ))
						{
							selection.MoveDown();
						}
					}

					e.Handled = true;
					break;
				#endregion //Up/Down

				#region Left/Right
				// The modifier flags are tested in a fixed order and the first one that passes
				// decides. Ctrl moves by word, Shift selects by character, Ctrl+Shift selects by
				// word, and otherwise the caret moves by character.
				case Key.Left:
				case Key.Right:
					this._characterSettingsInEffectBeforeLastBackspace = null;
					bool isCtrlModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Control );
					bool isShiftModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift );
					bool isCtrlShiftModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift | ModifierKeys.Control );

					if (e.Key == Key.Left)
					{
						if (isCtrlModifierApplied)
						{
							selection.MoveToPreviousWord();
						}
						else if (isShiftModifierApplied )
						{
							selection.SelectPreviousCharacter();
						}
						else if (isCtrlShiftModifierApplied)
						{
							selection.SelectPreviousWord();
						}
						else 
						{
							selection.MoveToPreviousCharacter();
						}
					}
					else
					{
						if (isCtrlModifierApplied)
						{
							selection.MoveToNextWord();
						}
						else if (isShiftModifierApplied)
						{
							selection.SelectNextCharacter();
						}
						else if (isCtrlShiftModifierApplied)
						{
							selection.SelectNextWord();
						}
						else
						{
							selection.MoveToNextCharacter();
						}
					}

					e.Handled = true;
					break;
				#endregion //Left/Right
				
				#region PageUp/PageDown
				// Prior and Next are PageUp and PageDown. They go through the selection manager
				// rather than the selection, and test Shift, then Ctrl, then Ctrl+Shift.
				case Key.Prior:
				case Key.Next:
					_characterSettingsInEffectBeforeLastBackspace = null;
					bool isCtrl = PresentationUtilities.IsModifierPressed( ModifierKeys.Control );
					bool isShift = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift );
					bool isCtrlShift = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift | ModifierKeys.Control );


					if (e.Key == Key.Prior)
					{
						if (isShift)
						{
							selectionManager.SelectPageUp();
						}
						else if (isCtrl)
						{
							selectionManager.MoveToTopOfPage();
						}
						else if (isCtrlShift)
						{
							selectionManager.SelectToTopOfPage();
						}
						else
						{
							selectionManager.MovePageUp();
						}
					}
					else
					{
						if (isShift)
						{
							selectionManager.SelectPageDown();
						}
						else if (isCtrl)
						{
							selectionManager.MoveToBottomOfPage();
						}
						else if (isCtrlShift)
						{
							selectionManager.SelectToBottomOfPage();
						}
						else
						{
							selectionManager.MovePageDown();
						}
					}

					e.Handled = true;
					break;
				#endregion //PageUp/PageDown
				
				#region Home/End
				// Ctrl+Home goes to the document start, Shift+Home selects to the line start and
				// Ctrl+Shift+Home selects to the document start.
				case Key.Home:
					this._characterSettingsInEffectBeforeLastBackspace = null;
					bool isCtrle = PresentationUtilities.IsModifierPressed( ModifierKeys.Control );
					bool isShifte = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift );
					bool isCtrlShifte = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift | ModifierKeys.Control );

					if (isCtrle)
					{
						selection.MoveToStartOfDocument();
					}
					else if (isShifte)
					{
						selection.SelectToStartOfLine();
					}
					else if (isCtrlShifte)
					{
						selection.SelectToStartOfDocument();
					}
					else //Only home is pressed
					{
						// Plain Home first collapses a non-empty selection to its start, so the
						// move to the line start begins from where the selection began.
						if ( selection.Length > 0 )
							selection.Collapse( SelectionCollapseDirection.StartOfSelection );
						
						selection.MoveToStartOfLine();
					}

					e.Handled = true;
					break;
				case Key.End:
					this._characterSettingsInEffectBeforeLastBackspace = null;
					bool isCtrlEnd = PresentationUtilities.IsModifierPressed( ModifierKeys.Control );
					bool isShiftEnd = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift );
					bool isCtrlShiftEnd = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift | ModifierKeys.Control );

					// Ctrl+End without Shift collapses to the selection end, moves to the end of
					// the document and sets the vertical scroll bar to its maximum.
					if (isCtrlEnd && !isShiftEnd)
					{
						if ( selectionManager.Selection.Length > 0 )
							selectionManager.Selection.Collapse( SelectionCollapseDirection.EndOfSelection );

						selection.MoveToEndOfDocument();

						this.DocumentView.ScrollManager.VerticalScrollBar.Value = this.DocumentView.ScrollManager.VerticalScrollBar.Maximum;
					}
					else if (false == isCtrlEnd && isShiftEnd)
					{
						selection.SelectToEndOfLine();
					}
					else if (isCtrlShiftEnd)
					{
						selection.SelectToEndOfDocument();

						this.DocumentView.ScrollManager.VerticalScrollBar.Value = this.DocumentView.ScrollManager.VerticalScrollBar.Maximum;
					}
					else//Only end is pressed
					{
						// Plain End collapses a selection to its end. If that offset sits just
						// after a paragraph mark, it steps back one, never below 0, so the line
						// end is taken from the line where the selection ended. For example, a
						// selection ending at offset 10 right after a mark becomes a caret at 9
						// before MoveToEndOfLine.
						if ( selection.Length > 0 )
						{
							selection.Collapse( SelectionCollapseDirection.EndOfSelection );

							if ( docView.GetIsDocumentOffsetAfterParagraphMark( selection.Start ) )
							{
								int newStart = System.Math.Max( 0, selection.Start - 1 );
								selection.SetRange( newStart, 0);
							}
						}
						
						selection.MoveToEndOfLine();
					}

					e.Handled = true;
					break;
				#endregion //Home/End

				#region Tab
				// Tab is taken only when a document exists, the editor is not read-only and
				// AcceptsTab is set; Handled comes from ProcessText's result.
				case Key.Tab:
					bool acceptsTab = richTextEditorCore.AcceptsTab;

					if (doc != null && !isReadOnly && acceptsTab)
					{
						e.Handled = this.ProcessText( new string( TABCHAR, 1 ) );
					}

					break;
				#endregion //Tab
				
				#region Insert

				// Shift+Insert pastes and Ctrl+Insert copies, and copying is allowed in a
				// read-only editor. Any other Insert press flips the update mode: Overwrite
				// becomes Insert and every other mode becomes Overwrite.
				case Key.Insert:
					if (doc != null)
					{
						if (!isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Shift ))
						{
							selection.Paste();

							e.Handled = true;
						}
						else if (PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
						{
							selection.Copy();

							e.Handled = true;
						}
						else
						{
							switch (richTextEditorCore.TextUpdateMode)
							{
								case RichDocumentViewTextUpdateMode.Overwrite:
									richTextEditorCore.TextUpdateMode = RichDocumentViewTextUpdateMode.Insert;
									break;

								default:
									richTextEditorCore.TextUpdateMode = RichDocumentViewTextUpdateMode.Overwrite;
									break;
							}

							e.Handled = true;
						}
					}

					break;
				#endregion //Insert
			
				#region Plus

				// ProcessPlusKey decides whether the key is handled; only Ctrl and Ctrl+Shift with
				// plus are acted on.
				case Key.OemPlus:
					this.ProcessPlusKey( e );
					break;
				#endregion //Plus

				#region D8
				// Ctrl+Shift+8 switches between showing all hidden symbols and showing none; any
				// current mode other than DisplayAllHiddenSymbols becomes DisplayAllHiddenSymbols.
				case Key.D8:
					{
						// toggle the display of hidden symbols
						//
						if ( null != doc && 
							 PresentationUtilities.IsModifierPressed( ModifierKeys.Control | ModifierKeys.Shift ) )
						{
							if ( richTextEditorCore.HiddenSymbolDisplayMode == HiddenSymbolDisplayMode.DisplayAllHiddenSymbols )
								richTextEditorCore.HiddenSymbolDisplayMode = HiddenSymbolDisplayMode.DoNotDisplay;
							else
								richTextEditorCore.HiddenSymbolDisplayMode = HiddenSymbolDisplayMode.DisplayAllHiddenSymbols;

							e.Handled = true;
						}

						break;
					}
				#endregion //D8

				#region Key A

				// Ctrl+Shift+A toggles all caps and Ctrl+A selects everything; the Ctrl+Shift test
				// comes first.
				case Key.A:
					this._characterSettingsInEffectBeforeLastBackspace = null;

					if (null != doc && PresentationUtilities.IsModifierPressed( ModifierKeys.Control | ModifierKeys.Shift ))
					{
						selection.ToggleAllCapsFormatting();

						e.Handled = true;
					}
					else if (doc != null && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.SelectAll();

						e.Handled = true;
					}

					break;
				#endregion //Key A
			
				#region Key Z

				// Ctrl+Z and Ctrl+Y go to the selection manager's undo and redo, and are ignored
				// in a read-only editor.
				case Key.Z:
					this._characterSettingsInEffectBeforeLastBackspace = null;

					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selectionManager.Undo();

						e.Handled = true;
					}

					break;
				#endregion //Key Z

				#region Key Y

				case Key.Y:
					this._characterSettingsInEffectBeforeLastBackspace = null;

					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selectionManager.Redo();

						e.Handled = true;
					}

					break;
				#endregion //Key Y
				
				#region Key C

				// Copy needs only a document, so Ctrl+C works in a read-only editor, unlike cut
				// and paste.
				case Key.C:
					if (doc != null && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.Copy();

						e.Handled = true;
					}

					break;
				#endregion //Key C
				
				#region Key V

				case Key.V:
					this._characterSettingsInEffectBeforeLastBackspace = null;

					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.Paste();

						e.Handled = true;
					}
					break;
				#endregion //Key V
				
				#region Key X

				case Key.X:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.Cut();

						e.Handled = true;
					}
					break;
				#endregion //Key X

				#region Key B

				case Key.B:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.ToggleBoldFormatting();

						e.Handled = true;
					}

					break;
				#endregion //Key B
				
				#region Key I

				case Key.I:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.ToggleItalicFormatting();

						e.Handled = true;
					}

					break;
				#endregion //Key I

				#region Key U

				case Key.U:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.ToggleSingleUnderlineFormatting();

						e.Handled = true;
					}

					break;
				#endregion Key U

				#region Key L
				// Ctrl+L, Ctrl+E, Ctrl+R and Ctrl+J align the selected paragraphs left, center,
				// right and justified.
				case Key.L:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.AlignParagraphContentLeft();

						e.Handled = true;
					}

					break;
				#endregion //Key L

				#region Key E
				case Key.E:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.AlignParagraphContentCenter();

						e.Handled = true;
					}

					break;
				#endregion //Key E

				#region Key R

				case Key.R:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.AlignParagraphContentRight();

						e.Handled = true;
					}

					break;
				#endregion //Key R

				#region Key J

				case Key.J:
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
					{
						selection.AlignParagraphContentJustified();

						e.Handled = true;
					}

					break;
				#endregion //Key J

				#region Key+Shift passthrough

				// Ctrl+Shift+K toggles small caps and clears the backspace cache even when the
				// combination doesn't match.
				case Key.K:
					this._characterSettingsInEffectBeforeLastBackspace = null;
					if (doc != null && !isReadOnly && PresentationUtilities.IsModifierPressed( ModifierKeys.Control | ModifierKeys.Shift ))
					{
						selection.ToggleSmallCapsFormatting();

						e.Handled = true;
					}
					break;

				// These keys are listed only to leave them unhandled here.
				case Key.D:
				case Key.P:
				case Key.G:
				case Key.T:
				case Key.H:
				case Key.Q:
				case Key.D9:
				case Key.F:
				case Key.M:
				case Key.N:
				case Key.O:
				case Key.S:
				case Key.W:
					break;
				#endregion //Key+Shift passthrough
			}
		}

			#endregion //OnKeyDown

			#region OnKeyUp

		/// <summary>
		/// Key-up only forwards modifier changes, so the selection manager hears about both the
		/// press and the release of Ctrl, Shift and Alt.
		/// </summary>
		internal void OnKeyUp( ref KeyEventArgs e )
		{
			this.NotifySelectionManagerOfModifierKeyStateChangeIfNecessary( e );
		}
		#endregion //OnKeyUp

            #region OnTextInput(ref TextCompositionEventArgs)

        /// <summary>
        /// Composition text goes through the string overload, and Handled reflects whether
        /// ProcessText consumed it.
        /// </summary>
        internal void OnTextInput(ref TextCompositionEventArgs e)
        {
            e.Handled = OnTextInput(e.Text);
        }

            #endregion //OnTextInput

            #region OnTextInput(string,CharacterSettings)

        /// <summary>
        /// Shared entry point for typed text. It returns false without changes in design mode, for
        /// null or empty text, with no document, or in a read-only editor. The empty-text check
        /// matters because ProcessText reads the first character. Optional characterSettings are
        /// merged with any pending backspace settings before insertion.
        /// </summary>
        internal bool OnTextInput(string text, CharacterSettings characterSettings = null)
        {
            XamRichTextEditor richTextEditorCore = this.RichTextEditor;

            //If we are in design mode, don't perform any keyboard processing.
            //
            if (DesignerProperties.GetIsInDesignMode(richTextEditorCore))
                return false;

            RichTextDocument doc = richTextEditorCore.Document;

            if (string.IsNullOrEmpty(text) || doc == null || richTextEditorCore.IsReadOnlyResolved) return false;

            return this.ProcessText(text, characterSettings);
        }

            #endregion
		#endregion //Internal Methods

        /// <summary>
        /// Drops the pending backspace settings so the next typed text does not pick them up.
        /// </summary>
        internal void ResetCachedCharacterSettingsFromLastBackspace()
        {
            this._characterSettingsInEffectBeforeLastBackspace = null;
        }

        /// <summary>
        /// Runs ProcessText's backspace path exactly as the Backspace key does, including capturing
        /// the character settings at the selection start.
        /// </summary>
        internal void SimulateBackspace()
        {
            this.ProcessText('\b'.ToString());
        }

        #region Private Methods

        /// <summary>
        /// Returns true when the character at offset is a tab, or when the character just before it
        /// is a tab and lies in the same paragraph. For offset 5 it reads offsets 4 and 5. When the
        /// clamped previous offset equals offset, only the character at offset is checked.
        /// </summary>
        private bool GetIsNextOrCurrentCharacterTab(int offset, RichTextDocument document)
		{
			int prevOffset = RichTextEditorUtilities.EnsureOffsetIsValid( offset - 1, document );
			LayoutManagerBase layoutManager = this.DocumentView.LayoutManager;
			ParagraphLayoutNode paraNode = layoutManager.GetParagraphAtDocumentOffset( offset );

			// we should not be able to go to an offset in such a way that crosses a paragraph node
			//
			if ( prevOffset != offset && layoutManager.GetParagraphAtDocumentOffset( prevOffset ) == paraNode)
			{
				string text = document.GetTextInSpan( new DocumentSpan( prevOffset, 1 ), null );

				if ( text == this.TABCHAR.ToString() )
					return true;
			}

			// check if the current character is a tab
			//
			string newText = document.GetTextInSpan( new DocumentSpan( offset, 1 ), null );

			if ( newText == this.TABCHAR.ToString() )
				return true;

			// return false if the next or previous characters are not tabs
			//
			return false;
		}

		

        /// <summary>
        /// Notifies the selection manager when the state of a modifier key changes.
        /// </summary>
        /// <param name="e"></param>
        private void NotifySelectionManagerOfModifierKeyStateChangeIfNecessary( KeyEventArgs e )
        {
            // Only the left and right Ctrl, Shift and Alt keys trigger the notification; every
            // other key is ignored.
            if ( e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl ||
                e.Key == Key.LeftShift || e.Key == Key.RightShift ||
                e.Key == Key.LeftAlt || e.Key == Key.RightAlt )
            {
                this.DocumentView.SelectionManager.ModifierKeyStateChanged();
            }
        }

		/// <summary>
		/// Splits the paragraph at documentOffset, or adds a row when inside a table row, and
		/// returns an undo description; callers treat null or empty as success. Before splitting,
		/// it caches the settings and style id of the run covering the character before the offset,
		/// so ProcessText can apply them to the text typed next.
		/// </summary>
		private string PerformInsertParagraph( RichDocumentView documentView, RichTextDocument document, VersionedDocumentOffset documentOffset )
		{
			string undoDescription = string.Empty;

			Selection selection = documentView.Selection;

			RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo( documentView.LayoutManager );

			hitTestInfo.Update( selection.Start, documentView.VerticalViewOffset );

			// When the selection start hits a table row area, a row is inserted at that row's
			// offset in its own undo transaction instead of a paragraph. Success needs both an
			// empty description and a returned row; the selection is then collapsed at the new
			// row's offset. Otherwise the transaction is rolled back and the description is
			// returned.
			if ( hitTestInfo.TableRowLayoutNode != null && hitTestInfo.HitTestArea == RichTextHitTestResultArea.TableRow)
			{
				EditorUndoTransaction editorUndoTransaction = new EditorUndoTransaction(
					document, 
					documentView, 
					documentView.Caret.DocumentOffset,
                    selection.GetArrayOfClonedRanges(),
					selection.IsSelectionInverted,
					false );

				document.UndoManager.StartTransaction( editorUndoTransaction );

				undoDescription = null;
				TableRowNode newTableRow = documentView.Document.InsertTableRow(hitTestInfo.TableRowNode.GetDocumentOffset(), false, ref undoDescription);

				if ( string.IsNullOrEmpty( undoDescription ) && newTableRow != null )
				{
					int newOffset = newTableRow.GetDocumentOffset();

					selection.SelectionAnchorOffset = newOffset;

					selection.Start = newOffset;

					selection.SetSelectionEndUsingSelectionAnchor( newOffset );
					editorUndoTransaction.Commit();
				}
				else
				{
					editorUndoTransaction.Rollback();
				}

				return undoDescription;
			}

			// The span covers the one character before the offset, clamped to 0, so at offset 0 it
			// is the first character.
			DocumentSpan span = new DocumentSpan(
				Math.Max( 0, documentOffset - 1 ),
				1);

			IEnumerable<RunNode> runs = document.GetRuns( span, false );

			if ( runs != null && runs.Count() > 0 )
			{
				RunNode run = runs.First();

				// For a run styled "Hyperlink" its direct Settings are cached; for any other run
				// its resolved settings are.
				bool isRun = run.StyleId == "Hyperlink";

				_characterSettingsInEffectBeforeLastParagraphInsert  =
					isRun ? run.Settings : run.SettingsResolved;

				_runStyleIdInEffectBeforeLastParagraphInsert = runs.First().StyleId;
			}
			else
			{
				// With no run found only the style id is reset, and the cached character settings
				// keep whatever value they had.
				_runStyleIdInEffectBeforeLastParagraphInsert = string.Empty;
			}

			undoDescription = RichTextEditorUtilities.InsertParagraphHelper(  documentView, document, documentOffset );

			return undoDescription;
		}

		/// <summary>
		/// Shift lowers the list level; otherwise it is raised.
		/// </summary>
		private void PerformListIndentOutdent(bool isShiftPressed, Selection selection)
		{
			if (isShiftPressed)
			{
				selection.DecreaseListIndent();
			}
			else
			{
				selection.IncreaseListIndent();
			}
		}

		/// <summary>
		/// Indents or outdents the paragraph at the selection inside one undo transaction, then
		/// puts the selection start back on the line it was on. The line index is recorded before
		/// the change because the new indent can re-wrap the paragraph.
		/// </summary>
		private void PerformParagraphIndentOutdent(bool isShiftPressed, Selection selection)
		{
			RichDocumentView dv = this.DocumentView;

			ViewSelectionManager selManager = dv.SelectionManager;
			bool isListContent = selManager.SelectionStartsAtBeginningOfLineContent;

			RichTextDocument document = dv.Document;

			ILayoutBlock ilb;
			IRichTextLine ill;

			// Stays -1 when no layout block and line are found for the selection start.
			int lineIndex = -1;

			if ( dv.LayoutBlockLineFromDocumentOffset( selection.Start, out ilb, out ill ) )
			{
				lineIndex = ((ParagraphLayoutNode)ilb).GetIndexOfLine( ill );
			}

			EditorUndoTransaction editorUndoTransaction = new EditorUndoTransaction(
				document,
				dv,
				dv.Caret.DocumentOffset,
                selection.GetArrayOfClonedRanges(),
				selection.IsSelectionInverted,
				false );

			document.UndoManager.StartTransaction( editorUndoTransaction );
			

			if (isShiftPressed)
			{
				selection.DecreaseIndent();
			}
			else
			{
				selection.IncreaseIndent();
			}

			// Layout has to be complete before lines are read again, because the indent change may
			// alter wrapping.
			dv.LayoutManager.EnsureStatusIsComplete();

			// The index is clamped to the new last line, since the paragraph may have fewer lines
			// after re-wrapping.
			lineIndex = Math.Min( lineIndex, ((ParagraphLayoutNode)ilb).LineCount - 1 );
			ill = ((ParagraphLayoutNode)ilb).GetLineAtIndex(lineIndex);
			int offset = RichTextEditorUtilities.GetDocumentOffsetOfRichTextLine( ill, (ParagraphLayoutNode)ilb );

			// Outside lists, when the selection start is not at the start of its line, the tabs
			// directly before it are counted back toward the line start. Example: a line starting
			// at 20, selection start 23, tabs at 21 and 22 and a letter at 20 give tabCount 2.
			// Since 20 is not 21, the range moves by -3 to the line start. If 20 to 22 are all
			// tabs, tabCount is 3, 23 - 3 equals 20, and the selection stays after the tabs.
			if ( offset != selection.Start && !selManager.SelectionStartsInList )
			{
				// we need to move the start to the beginning of the line but retain the indentation 
				// level of the original line. That means we need to preserve the tabs first.
				// 
				int tempOffset = selection.Start;
				int tabCount = 0;

				for ( ; tempOffset > offset; tempOffset-- )
				{
					string text = document.GetTextInSpan( new DocumentSpan( tempOffset - 1, 1 ), null );

					if ( text != this.TABCHAR.ToString() )
						break;

					++tabCount;
				}

				// now that we know how many tabs (if any) were in the beginning of the line
				// we can move the beginning of the selection to the start of the line, taking
				// into account the tab characters
				//
				if ( offset != selection.Start - tabCount)
					selection.MoveRange( offset - selection.Start );
				
			}

			// Committed on every path, including when the selection was not moved.
			editorUndoTransaction.Commit();
		}

		/// <summary>
		/// Ctrl with plus toggles subscript and Ctrl+Shift with plus toggles superscript, Ctrl
		/// tested first. The key stays unhandled otherwise or when editing is not allowed.
		/// </summary>
		private void ProcessPlusKey(KeyEventArgs e)
		{
			XamRichTextEditor richTextEditorCore = this.RichTextEditor;

			if (richTextEditorCore.Document != null && !richTextEditorCore.IsReadOnlyResolved)
			{
				bool isCtrlModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Control );
				bool isCtrlShiftModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift | ModifierKeys.Control );

				if (isCtrlModifierApplied)
				{
					richTextEditorCore.Selection.ToggleSubscriptFormatting();
					e.Handled = true;
				}
				else if (isCtrlShiftModifierApplied)
				{
					richTextEditorCore.Selection.ToggleSuperscriptFormatting();
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Shift removes one tab just before the selection start through ProcessShiftTab; otherwise
		/// the selection's InsertTab runs.
		/// </summary>
		private void ProcessTab(bool isShiftPressed, Selection selection, RichDocumentView documentView)
		{
			if (isShiftPressed)
			{
				this.ProcessShiftTab( selection.Start, documentView );
				
			}
			else
			{
				selection.InsertTab();
			}
		}

		/// <summary>
		/// Moves between table cells for Tab and Shift+Tab, or adds a row at the last cell. If the
		/// hit test found a row but no cell, that row's last cell is used; if it found neither,
		/// nothing happens.
		/// </summary>
		private void ProcessTabInTableCell(bool isShiftPressed, Selection selection, RichDocumentView documentView, RichTextHitTestInfo hitTestInfo)
		{
			TableCellLayoutNode hitTestTableCell = null;

			if (hitTestInfo.TableCellLayoutNode == null)
			{
				if (hitTestInfo.TableRowLayoutNode != null)
				{
					hitTestTableCell = hitTestInfo.TableRowLayoutNode.GetLastCell();
				}
				else
				{
					return;
				}
			}
			else
			{
				hitTestTableCell = hitTestInfo.TableCellLayoutNode;
			}


			TableLayoutNode tableLayoutNode = hitTestInfo.TableLayoutNode;
			int columnCount = tableLayoutNode.ColumnCount;
			int rowCount = tableLayoutNode.ChildNodes.Count;

			int hitTestCellRow = hitTestTableCell.Row;
			int hitTestCellColumn = hitTestTableCell.Column;

			// At the last column of the last row, a row is added after the last row in one undo
			// transaction and the selection collapses at the new row's start. The transaction is
			// rolled back if the insert reports a description or returns no row.
			if ((hitTestCellRow == rowCount - 1) && (hitTestCellColumn == columnCount - 1))
			{
				RichTextDocument document = documentView.Document;

				// insert a new row at the end of the table.
				EditorUndoTransaction editorUndoTransaction = new EditorUndoTransaction(
					document, 
					documentView, 
					documentView.Caret.DocumentOffset,
                    selection.GetArrayOfClonedRanges(),
					selection.IsSelectionInverted,
					false );

				document.UndoManager.StartTransaction(editorUndoTransaction);

				TableNode tableNode = tableLayoutNode.DocumentNode as TableNode;
				string undoDescription = null;

				TableRowNode newTableRow = documentView.Document.InsertTableRow( 
					tableNode.GetRow( rowCount - 1 ).GetDocumentOffset(), false, ref undoDescription );

				if (string.IsNullOrEmpty( undoDescription ) && newTableRow != null)
				{
					int newOffset = newTableRow.GetDocumentOffset();

					selection.SelectionAnchorOffset = newOffset;

					selection.Start = newOffset;

					selection.SetSelectionEndUsingSelectionAnchor( newOffset );
					editorUndoTransaction.Commit();
				}
				else
				{
					editorUndoTransaction.Rollback();
				}
			}
			else
			{
				// Select the next or previous cell			
				int nextCellRow = hitTestCellRow;
				int nextCellColumn = hitTestCellColumn;

				// Shift steps back one column, wrapping to the last column of the previous row; at
				// row 0, column 0 the target stays the current cell. Without Shift it steps
				// forward, wrapping to column 0 of the next row. With 3 columns, row 1 column 2
				// goes to row 2 column 0, and Shift at row 1 column 0 goes to row 0 column 2.
				if (isShiftPressed)
				{
					if (hitTestCellColumn == 0)
					{
						if (hitTestCellRow != 0)
						{
							nextCellRow = hitTestCellRow - 1;
							nextCellColumn = columnCount - 1;
						}
					}
					else
					{
						 nextCellColumn = hitTestCellColumn - 1;
					}
				}
				else
				{
					if (hitTestCellColumn >= columnCount - 1)
					{
						if (hitTestCellRow < rowCount - 1)
						{
							nextCellRow = Math.Min(hitTestCellRow + 1, rowCount - 1);
							nextCellColumn = 0;
						}
					}
					else
					{
						nextCellColumn = Math.Min(columnCount - 1, hitTestCellColumn + 1);
					}
				}

				// If the child at that index is not a cell layout node, the selection is left
				// unchanged.
				TableCellLayoutNode nextCell = 
                    tableLayoutNode.GetRowAtIndex( nextCellRow ).ChildNodes[nextCellColumn] as TableCellLayoutNode;

				if (nextCell != null)
				{
					selection.Collapse( true );

					DocumentSpan documentSpan = nextCell.DocumentNode.GetDocumentSpan();

					selection.Start = documentSpan.Start;
					selection.SelectionAnchorOffset = documentSpan.Start;

					// The cell's content is selected from its span start to one before its end,
					// and a span shorter than 2 gives a collapsed selection at its start. A span
					// from 40 with End 46 selects 40 through 45.
					if (documentSpan.Length < 2)
					{
						selection.SetSelectionEndUsingSelectionAnchor( documentSpan.Start );
					}
					else
					{
						selection.SetSelectionEndUsingSelectionAnchor( 
							Math.Max( documentSpan.Start, documentSpan.End ) - 1 );
					}
				}
			}
		}

		/// <summary>
		/// Deletes the tab character just before documentOffset, only outside tables and only when
		/// the offset is neither at the paragraph start nor right after its prefix. If the
		/// preceding character is not a tab, nothing changes.
		/// </summary>
		private void ProcessShiftTab(int documentOffset, RichDocumentView documentView)
		{
			Point? point = documentView.LayoutPointFromDocumentOffset(documentOffset, false);

			if (point.HasValue)
			{
				RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo( documentView.LayoutManager );

				hitTestInfo.Update( point.Value, documentView.VerticalViewOffset, true );

				if ( false == hitTestInfo.IsInTable )
				{
					ParagraphLayoutNode paragraphLayoutNode = hitTestInfo.ParagraphLayoutNode;

					if (paragraphLayoutNode != null)
					{
						int paragraphNodeOffset = paragraphLayoutNode.DocumentNode.GetDocumentOffset();
						
						if (documentOffset != paragraphNodeOffset && 
                            documentOffset != paragraphNodeOffset + paragraphLayoutNode.DocumentNode.PrefixOffsetCount)
						{
							// we should bail out if the previous text isnt't from the same paragraph
							// as we have found so far.
							int newOffset = documentOffset - 1;

							VersionedDocumentOffset tabVersionedDocumentOffset = new  VersionedDocumentOffset(documentView.Document, newOffset );
							DocumentSpan tabSpan = new DocumentSpan( newOffset, 1);

							if (documentView.Document.GetTextInSpan( tabSpan, null ) == this.TABCHAR.ToString())
							{
								RichTextEditorUtilities.ReplaceTextHelper(documentView, documentView.Document, tabVersionedDocumentOffset, 
									"", tabSpan, null );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Applies one piece of typed or key-generated text and returns whether it was consumed.
		/// Letters, digits, punctuation, separators, symbols, newlines and tabs go through the tab,
		/// Enter or insert logic, a backspace character runs the backspace rules, and anything else
		/// returns false. text must be non-empty because its first character picks the path.
		/// </summary>
		private bool ProcessText( string text, CharacterSettings characterSettings = null)
		{
			RichDocumentView docView = this.DocumentView;
			Caret caret = docView.Caret;
			XamRichTextEditor richTextEditorCore = this.RichTextEditor;
			RichTextDocument doc = richTextEditorCore.Document;
			Selection selection = docView.Selection;
			ViewSelectionManager selectionManager = docView.SelectionManager;
			// The caret offset is brought to the document's current version before it is read, so
			// the offsets used below match the current text.
			caret.TranslateDocumentOffsetToCurrentVersion( OffsetTrackingMode.EquivalentPosition );
			VersionedDocumentOffset documentViewCaretOffset = caret.DocumentOffset;

			bool isEnterKey = false;

			// Any of the four newline forms counts as Enter and is reduced to a single newline.
			if (text == "\r" || text == "\n" || text == "\r\n" || text == "\n\r")
			{
				text = "\n";
				isEnterKey = true;
			}

			if ( isEnterKey && !richTextEditorCore.AcceptsReturn )
				return false;

			char c = text[0];
			bool isShiftModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Shift );
			bool isCtrlModifierApplied = PresentationUtilities.IsModifierPressed( ModifierKeys.Control );
			// Only Enter without Shift splits a paragraph. Shift+Enter falls through to the
			// ordinary text paths and writes the newline as text.
			bool isTextInsertOp = isEnterKey && !isShiftModifierApplied;
			bool isTab = false;

			if (char.IsLetterOrDigit( c ) || char.IsPunctuation( c ) ||
				char.IsSeparator( c ) || char.IsSymbol( c ) || isEnterKey || c == this.TABCHAR)
			{
				// With a selection, Tab is resolved in this order: table cell or row, list
				// indicator, beginning of list, inside a list, whole line selected, start of line
				// content, and finally a plain tab or tab removal. Where only part of a line is
				// selected before an indent change, the selected text is first cleared with an
				// empty SetSelectedText call.
				if (selection.Length > 0)
				{
					if (c == this.TABCHAR)
					{
						RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo( docView.LayoutManager );
						hitTestInfo.Update( selection.Start, docView.VerticalViewOffset );

						// Inside a table, Ctrl+Tab inserts a tab character, while Tab and
						// Shift+Tab move between cells.
						if (hitTestInfo.TableCellLayoutNode != null || hitTestInfo.TableRowLayoutNode != null)
						{
							if (isCtrlModifierApplied)
							{
								selection.InsertTab();
							}
							else
							{
								this.ProcessTabInTableCell(isShiftModifierApplied, selection, docView, hitTestInfo);
							}
						}
						else if (selectionManager.SelectionStartsAtListIndicator)
						{
							// At a list indicator the list level changes when this is also the
							// beginning of the list; otherwise the paragraph indent changes.
							if (selectionManager.SelectionStartsAtBeginningOfList)
							{
								this.PerformListIndentOutdent(isShiftModifierApplied, selection);
							}
							else
							{
								this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection);
							}
						}
						else if (selectionManager.SelectionStartsAtBeginningOfList)
						{
							if ((selectionManager.SelectionIncludesEntireLine || selectionManager.SelectionSpansLines))
							{
								this.PerformListIndentOutdent(isShiftModifierApplied, selection);
							}
							else
							{
								selection.SetSelectedText("", false);
								this.PerformListIndentOutdent(isShiftModifierApplied, selection);
							}
						}
						else if (selectionManager.SelectionStartsInList)
						{
							if (selectionManager.SelectionStartsAtBeginningOfLineContent)
							{
								if ((selectionManager.SelectionIncludesEntireLine || selectionManager.SelectionSpansLines))
								{
									this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection);
								}
								else
								{
									selection.SetSelectedText("", false);
									this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection);
								}
							}
							else if (selectionManager.SelectionSpansParagraphs)
							{
								selection.SetSelectedText("", false);
								this.ProcessTab(isShiftModifierApplied, selection, docView);
							}
							else
							{
								// A selection inside one list paragraph that ends after its
								// paragraph mark is shortened by one before the tab is processed,
								// leaving the mark out.
								if (selectionManager.SelectionEndsAfterParagraphMark)
								{
									selection.End--;
								}

								this.ProcessTab(isShiftModifierApplied, selection, docView);
							}
						}
						else if (selectionManager.SelectionIncludesEntireLine)
						{
							this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection);
						}
						else if (selectionManager.SelectionStartsAtBeginningOfLineContent)
						{
							selection.SetSelectedText("", false);
							this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection);
						}
						else
						{
							this.ProcessTab(isShiftModifierApplied, selection, docView);
						}
					}
					else if (isTextInsertOp)
					{
						// if the user pressed enter then we need to split the paragraph
						// 
						VersionedDocumentOffset selStartVersioned = selection.StartVersioned;

						// The start offset taken above is passed on as the split point. Deleting
						// the selection and splitting share one undo transaction, which is
						// committed only when PerformInsertParagraph returns an empty description.
						doc.UndoManager.StartTransaction( null, null );

						selection.SetSelectedText( "", false );

						string undoDescription = this.PerformInsertParagraph(docView, doc, selStartVersioned);

						if ( string.IsNullOrEmpty( undoDescription ) )
						{
							doc.UndoManager.CurrentTransaction.Commit();
						}
						else
						{
							doc.UndoManager.CurrentTransaction.Rollback();
						}

						// Returns before the resets at the end, so the settings cached by the
						// split remain for the next typed text.
						return true;
					}
					else
					{
						// Any other character replaces the selected text.
						selection.SetSelectedText(text);
					}
				}
				else // there is no selection to replace
				{
					// Without a selection, Tab in a table, at the beginning of a list or inside a
					// list follows the same table and list rules. At a line start with content and
					// no custom tab stops, it indents the paragraph unless a tab is already at or
					// just before the caret. In that case a tab is inserted, or removed with
					// Shift.
					if (c == this.TABCHAR)
					{
						RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo( docView.LayoutManager );

						hitTestInfo.Update( selection.Start, docView.VerticalViewOffset );

						if (hitTestInfo.TableCellLayoutNode != null || hitTestInfo.TableRowLayoutNode != null)
						{
							if (isCtrlModifierApplied)
							{
								selection.InsertTab();
							}
							else
							{
								this.ProcessTabInTableCell(
									isShiftModifierApplied, selection, docView, hitTestInfo);
							}
						}
						else if (selectionManager.SelectionStartsAtBeginningOfList)
						{
							// we only want to affect the indentation of the list,
							// not the nested paragraph, when the cursor is at the beginning
							// of the list.
							//
							this.PerformListIndentOutdent(isShiftModifierApplied, selection);
						}
						else if (selectionManager.SelectionStartsInList)
						{
							// when the selection starts at the beginning of a line within a list
							// only the paragraph indent is adjusted and not the list indent.
							if (selectionManager.SelectionStartsAtBeginningOfLineInList)
							{
								this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection);
							}
							else
							{
								this.ProcessTab(isShiftModifierApplied, selection, docView);
							}
						}
						// we should only affect paragraph indentation when
						// the selection starts at the beginning of a paragraph
						//
						else if (selectionManager.SelectionStartsAtBeginningOfLine &&
									!docView.GetDoesParagraphAtOffsetHaveCustomTabStops( selection.Start ) &&
									docView.GetDoesParagraphAtOffsetHaveContent( selection.Start ) )
						{
							// need to check if the next or current chars == \t to distinguish between 3 prev cases.
							//
							if (this.GetIsNextOrCurrentCharacterTab( selection.Start, doc ))
							{
								// if there next or current char is a tab then
								// force the tab to publish
								//
								this.ProcessTab( isShiftModifierApplied, selection, docView );
							}
							else
							{
								this.PerformParagraphIndentOutdent(isShiftModifierApplied, selection );
							}
						}
						else
						{
							this.ProcessTab(isShiftModifierApplied, selection, docView);
						}
						
						// we want to accept tabs without resetting the temp member variables
						// that we cache for an editor undo transaction
						//
						isTab = true;
					}
					else if (isTextInsertOp)
					{
						// If the caret is on an list line and pressing Enter should end the list,
						// then change just the style of the paragraph and not insert a new paragraph.
						//
						if (selectionManager.SelectionStartsAtBeginningOfLineInList)
						{
							// On a list line with content, Enter splits the paragraph and returns
							// early. On an empty list line it instead lowers a nested level
							// (ListLevel above 0) or removes the list style, without adding a
							// paragraph.
							LineElementProxy proxy = docView.LineFromDocumentOffset( (int)caret.DocumentOffset );

							if ( proxy != null && proxy.HasContent )
							{
								this.PerformInsertParagraph(docView, doc, documentViewCaretOffset);
								return true;
							}
							ParagraphLayoutNode paraNode = 
								docView.LayoutManager.GetParagraphAtDocumentOffset( (int)caret.DocumentOffset );

							if ( paraNode != null && paraNode.DocumentNode.ListLevel > 0 )
							{
								selection.DecreaseIndent();
							}
							else
							{
								selection.ClearParagraphListStyle();
							}
						}
						else
						{
							// Like the selection case, this early return keeps the cached run
							// settings for the next keystroke.
							this.PerformInsertParagraph(docView, doc, documentViewCaretOffset);
							return true;
						}
					}
					else // !tab, !enter
					{
						// Asks the view to keep the caret's line fully in view after the next
						// layout.
						docView.VerifyLineWithCaretIsFullyInViewAfterNextLayout();

						RichDocumentViewTextUpdateMode updateMode = richTextEditorCore.TextUpdateMode;

						// Overwrite falls back to insert when the caret is at the beginning or end
						// of a line.
						if ( updateMode == RichDocumentViewTextUpdateMode.Overwrite && docView.GetIsDocumentOffsetAtBeginningOrEndOfLine( false, (int)documentViewCaretOffset, true ) )
							updateMode = RichDocumentViewTextUpdateMode.Insert;

                        // Backspace settings come first, and settings passed by the caller are
                        // merged with them. Only when the result is null does the paragraph-split
                        // cache apply. In overwrite mode, text.Length characters starting at the
                        // caret are replaced.
                        CharacterSettings charSettings = this._characterSettingsInEffectBeforeLastBackspace;

                        if ( characterSettings != null )
                            charSettings = Utilities.MergeThreeLazy( null, charSettings, characterSettings );

						if ( updateMode == RichDocumentViewTextUpdateMode.Insert )
						{
							RichTextEditorUtilities.InsertTextHelper(docView, doc, documentViewCaretOffset, text,
								charSettings ?? this._characterSettingsInEffectBeforeLastParagraphInsert,
								this._runStyleIdInEffectBeforeLastParagraphInsert);
						}
						else
						{
							RichTextEditorUtilities.ReplaceTextHelper(docView, doc, documentViewCaretOffset, text,
								new DocumentSpan( documentViewCaretOffset, text.Length ),
								charSettings ?? this._characterSettingsInEffectBeforeLastParagraphInsert,
								this._runStyleIdInEffectBeforeLastParagraphInsert);
						}

						// Backspace settings are used once and dropped after the text is written.
						if (this._characterSettingsInEffectBeforeLastBackspace != null)
						{
							this._characterSettingsInEffectBeforeLastBackspace = null;
						}

                    }
				}

				if ( isEnterKey )
				{
					// After Enter the view scrolls back to its left edge.
					docView.HorizontalViewOffset = 0;
				}

				if ( ! isTab )
				{
					//reset this only of the member variables aren't used for probable undo
					this._characterSettingsInEffectBeforeLastParagraphInsert = null;
				}

				// The style id is cleared even after a tab, unlike the cached character settings.
				this._runStyleIdInEffectBeforeLastParagraphInsert = string.Empty;

				return true;
			}
			else if (c == '\b')
			{
				// store off the character settings in effect at the start of the selection.
				//
				DocumentSpan selectionSpanCopy = new DocumentSpan(RichTextEditorUtilities.EnsureOffsetIsValid(selection.Start, doc), 0);

				// At the start of a list line no settings are captured, which leaves any earlier
				// captured value in place.
				if (!docView.GetIsDocumentOffsetAtBeginningOfLineInList( selection.Start ))
				{
					this._characterSettingsInEffectBeforeLastBackspace = doc.GetCommonCharacterSettings(selectionSpanCopy, false);
				}

				RichTextHitTestInfo hitTestInfo = new RichTextHitTestInfo( docView.LayoutManager );

				hitTestInfo.Update( selection.Start, docView.VerticalViewOffset, true );

				bool isBackspaceAllowed = true;

                // Backspace changes nothing when the caret is collapsed at the very start of a
                // table cell, though the paragraph-split cache is still cleared below.
                if ( hitTestInfo.TableCellLayoutNode != null && selection.Length == 0 && selection.Start == hitTestInfo.TableCellLayoutNode.DocumentNode.GetDocumentOffset() )
					isBackspaceAllowed = false;
                
                if (isBackspaceAllowed)
				{
					if (hitTestInfo.ParagraphLayoutNode != null && selection.Length < 1)
					{
						ParagraphNode paraNode = hitTestInfo.ParagraphLayoutNode.DocumentNode;
						int paraLayoutOffset = paraNode.GetDocumentOffset();

						// The special rules apply only to a collapsed caret at the paragraph
						// start, or one past it when that position equals the root node's
						// AggregateOffsetCount.
						if (selection.Start == paraLayoutOffset ||
							(
							// if the selection start is after the first para but before the rest of the prefix
                            //
							selection.Start == paraLayoutOffset + 1 && selection.Start == doc.RootNode.AggregateOffsetCount
							)									
							)
						{
							ParagraphSettings paraSettings = doc.GetCommonParagraphSettings( selectionSpanCopy );

							ParagraphAlignment? alignment = paraSettings.ParagraphAlignment;

							// Backspace there first steps the alignment down, Right to Center and
							// Center to Left, and consumes the key. With any other alignment it
							// tries to outdent, and a character is deleted only if neither step
							// changed anything.
							if (alignment.HasValue)
							{
								string undoDescription;

								if (alignment.Value == ParagraphAlignment.Right)
								{
									paraSettings.ParagraphAlignment = ParagraphAlignment.Center;
									doc.ApplyParagraphSettings(selectionSpanCopy, paraSettings, out undoDescription);
									isBackspaceAllowed = false;
								}
								else if (alignment.Value == ParagraphAlignment.Center)
								{
									paraSettings.ParagraphAlignment = ParagraphAlignment.Left;
									doc.ApplyParagraphSettings(selectionSpanCopy, paraSettings, out undoDescription);
									isBackspaceAllowed = false;
								}
							}

							if (isBackspaceAllowed)
							{
								if ( doc.OutdentParagraphs( selectionSpanCopy ) )
								{
									isBackspaceAllowed = false;
								}
							}
						}
					}

					if (isBackspaceAllowed)
					{
						// No modifier deletes the previous character and Ctrl deletes to the start
						// of the word; other combinations delete nothing.
						if (PresentationUtilities.IsModifierPressed( ModifierKeys.None))
						{
							selection.DeletePreviousCharacter();
						}
						else if (PresentationUtilities.IsModifierPressed( ModifierKeys.Control ))
						{
							selection.DeleteToBeginningOfCurrentWord();
						}
					}
				}

				// Backspace clears the paragraph-split cache and returns true even when nothing
				// was deleted.
				this._characterSettingsInEffectBeforeLastParagraphInsert = null;

				this._runStyleIdInEffectBeforeLastParagraphInsert = string.Empty;

				return true;
			}

			// Characters that match no rule, such as the escape character, clear the
			// paragraph-split cache and report the text as not handled.
			this._characterSettingsInEffectBeforeLastParagraphInsert = null;

			this._runStyleIdInEffectBeforeLastParagraphInsert = string.Empty;

			return false;
		}

		#endregion //Private Methods

		#endregion //Methods
	}
}
