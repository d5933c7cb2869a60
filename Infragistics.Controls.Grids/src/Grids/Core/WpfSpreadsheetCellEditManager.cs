#region Using directives

using System;
using System.Collections.Generic;
using System. Diagnostics;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using System.Runtime.InteropServices;

using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Collections;
using Infragistics.Shared;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Text;
using System.Windows.Media.TextFormatting;
using Infragistics.Windows.Helpers;

#endregion //Using directives

namespace Infragistics.Controls.Grids.Core
{
	#region WpfSpreadsheetCellEditManager Class

	internal class WpfSpreadsheetCellEditManager : SpreadsheetCellEditManager<SpreadsheetCellEditorBase>
	{
		#region Member Variables

		private XamSpreadsheet _control;
		private Stack<SpreadsheetCommandType> _executeRequestStack;
		private Stack<SpreadsheetCommandType> _canExecuteRequestStack;
		private bool _isUpdatingSheetCellEditor,
			_isUpdatingFormulaTextBox;
		private SpreadsheetCellEditorBase _inplaceEditor,
			_formulaBarEditor;
		private string _lastFormulaText;
		private int _lastSelectionStart,
			_lastSelectionLength;
		private IWorkbookBrushFactory _editModeBrushFactory;
		private WeakReference _inplaceEditorContainer;
		private const double CaretPaddingWidth = 5d;
		private static Dictionary<SpreadsheetCommandType, RoutedCommand> _editCommandMap = CreateEditCommandMap( );
		private static readonly DependencyProperty[] RunPropertiesToSkipForReset = new DependencyProperty[] { Run.TextProperty, Inline.TextDecorationsProperty };

		#endregion //Member Variables

		#region Constructor
		internal WpfSpreadsheetCellEditManager( XamSpreadsheet control )
			: base( control.Implementation )
		{
			CoreUtilities.ValidateNotNull( control );

			_control = control;
			_executeRequestStack = new Stack<SpreadsheetCommandType>( );
			_canExecuteRequestStack = new Stack<SpreadsheetCommandType>( );
		}
		#endregion //Constructor

		#region Protected Overrides
		protected override double CalculatePreferredEditorWidth( )
		{
			SpreadsheetCellEditorBase editor;
			if ( false == this.TryGetEditor( out editor ) )
				return 0;

			IGFormattedTextDocument content = CreateFormattedTextDocument( editor.Document, this.Spreadsheet.CellEditManager.EditInfo.Format, true );
			string documentText = content.Text.ToString( );
			Workbook wb = _control.Workbook;

			double width = 0;

			// The widest paragraph sets the width. Text is measured without wrapping, and trailing
			// spaces are included.
			foreach ( IGFormattedTextParagraph paragraph in content.Children )
			{
				var textSource = new Infragistics.Controls.Grids.Primitives.SheetFormattedTextSource( documentText, paragraph, true, wb, 1.0 );
				TextRunProperties prop = textSource.GetTextRun( 0 ).Properties;

				var textParagraphProperties = new IGTextParagraphProperties( FlowDirection.LeftToRight, prop, TextWrapping.NoWrap, IGTextAlignment.Left );

				var ft = new MultilineFormattedText( textSource, prop, textParagraphProperties, 0, textSource.Length, _control.TextFormatter );
				if ( width < ft.WidthIncludingTrailingWhitespace )
					width = ft.WidthIncludingTrailingWhitespace;
			}

			// account for empty space at end of lines
			width += 4;

			// Account for InplaceEditorControl margins too.
			var padding = editor.Padding;
			width += padding.Left + padding.Right + 10;

			return width;
		}

		protected override bool CanEnterEditMode( SpreadsheetPane pane )
		{
			return _control.GetPanel( pane.ToPublic( ) ) != null;
		}

		protected override bool CanExecuteCommandOverride( SpreadsheetCommandType internalCommand, SpreadsheetCellEditorBase editor )
		{
			// The decoration toggles are always available, even though ToggleUnderline also has a
			// mapped editing command. ExecuteCommandOverride handles them itself.
			switch ( internalCommand )
			{
				case SpreadsheetCommandType.ToggleStrikeThrough:
				case SpreadsheetCommandType.ToggleUnderline:
				case SpreadsheetCommandType.ToggleDoubleUnderline:
					{
						return true;
					}
			}

			switch ( internalCommand )
			{
				// Undo and Redo skip the spreadsheet's own check, because whether they can run
				// depends on the editor's undo stack.
				case SpreadsheetCommandType.Undo:
				case SpreadsheetCommandType.Redo:
					break;

				default:
					// Delegate to the spreadsheet command manager for commands it handles
					if ( (false == this.Spreadsheet.CanExecuteCommand( internalCommand, null, false )) )
					{
						return false;
					}
					break;
			}

			RoutedCommand mapped;
			bool hasMapping = _editCommandMap.TryGetValue( internalCommand, out mapped );

			// If there is no mapping return true which defers to hooking up
			// canexecute handlers to the individual commands
			if ( false == hasMapping )
				return true;

			// Delegate to any internal in-place editor.
			// Make sure we are not reentering WPF's binding system.
			if ( _canExecuteRequestStack.Contains( internalCommand ) )
				return false;

			_canExecuteRequestStack.Push( internalCommand );
			try
			{
				return mapped.CanExecute( null, editor );
			}
			finally
			{
				_canExecuteRequestStack.Pop( );
			}
		}

		internal override bool CanRedo
		{
			get
			{
				SpreadsheetCellEditorBase editor;
				return this.TryGetEditor( out editor ) &&
					editor.CanRedo;
			}
		}

		internal override bool CanUndo
		{
			get
			{
				SpreadsheetCellEditorBase editor;
				return this.TryGetEditor( out editor ) &&
					editor.CanUndo;
			}
		}

		protected override EditModeWorkbookFont CreateEditFont( )
		{
			return new WpfEditModeWorkbookFont( this );
		}

		protected override SpreadsheetCellEditInfo CreateEditInfo(SpreadsheetPaneManager sheetManager, SpreadsheetCell cell)
		{
			IWorkbookBrushFactory brushFactory = GetEditModeBrushFactory(cell, sheetManager);

			// The render cache's brush factory is swapped only for the duration of the base call
			// and is restored in finally, even if the call throws.
			WpfSpreadsheetRenderCache renderCache = sheetManager.OwnerState.RenderCache as WpfSpreadsheetRenderCache;
			// The call to create the edit info can result in calls to the render cache to build 
			// a border which in turn can result in building new brushes and pens. Since the 
			// brush factory that would be used for those objects may not match the one that is
			// set to match the edit mode, we want to temporarily set the edit mode brush factory
			// so any of those objects created by this call will be set to match the edit mode 
			// brush factory.
			IWorkbookBrushFactory oldBrushFactory = renderCache != null ? renderCache.SetBrushFactory(brushFactory) : null;

			try
			{
				return base.CreateEditInfo(sheetManager, cell);
			}
			finally
			{
				if (renderCache != null)
					renderCache.SetBrushFactory(oldBrushFactory);
			}
		}

		protected override SpreadsheetCellEditorBase Editor
		{
			get
			{
				return _inplaceEditor;
			}
		}

		protected override void OnEnteredEditMode( string initialText, bool disableArrowKeyNavigation, bool skipShiftFocus, bool preserveStateForIme )
		{
			SpreadsheetCellEditorBase editor = _inplaceEditor;
			IWorkbookBrushFactory brushFactory = _editModeBrushFactory =  ( (WpfEditModeWorkbookFont)this.EditModeFont ).BrushFactory;

			this.InitializeEditorForEditMode( true );

			editor.DisableArrowNavigation = disableArrowKeyNavigation;

			SpreadsheetPaneManager sheetManager = this.SheetManager;
			SpreadsheetPane pane = this.PaneForEditor;
			SpreadsheetCell cell = this.EditCell;
			SpreadsheetCellEditInfo editInfo = this.EditInfo;

			IGTextRunProperties textRunProperties = ( (WpfSpreadsheetText)editInfo.ValueInfo.FormattedText ).TextRunProperties;

			Brush foregroundBrush = editInfo.ValueInfo.ForegroundColorInfo == null ? null : brushFactory.CreateBrush( sheetManager.Worksheet.Workbook, editInfo.ValueInfo.ForegroundColorInfo );
			editor.Foreground = foregroundBrush;
			editor.FontSize = textRunProperties.FontRenderingEmSize;
			editor.FontStyle = textRunProperties.Typeface.Style;
			editor.FontWeight = textRunProperties.Typeface.Weight;
			editor.FontFamily = textRunProperties.Typeface.FontFamily;

			// The 5 subtracted from the left and right indents offsets the editor's own inner
			// spacing. For example, a left indent of 8 gives a left padding of 3.
			editor.Padding = new Thickness( editInfo.ValueInfo.LeftIndent - 5, editInfo.ValueInfo.TopIndent, editInfo.ValueInfo.RightIndent - 5, editInfo.ValueInfo.BottomIndent );

			// The requested value is kept, because preserveStateForIme can be cleared below and
			// the caret handling needs to know what was first asked for.
			bool wasPreservingStateForIme = preserveStateForIme;

				if ( preserveStateForIme )
				{
					string text = new TextRange( editor.Document.ContentStart, editor.Document.ContentEnd ).Text;

					// The existing content can be kept for IME composition only when the document
					// is empty, is just a line break, or the selection covers all of it.
					if ( string.IsNullOrEmpty( text ) ||
						"\r\n" == text ||
						editor.Selection.Start.GetNextInsertionPosition( LogicalDirection.Backward ) == null && 
						editor.Selection.End.GetNextInsertionPosition( LogicalDirection.Forward ) == null )
					{
						var p = editor.Document.Blocks.FirstBlock as Paragraph;
						var run = p == null ? null : p.Inlines.FirstInline as Run;

						// if for some reason the document doesn't have a child being a run then
						// we need to reinitialize
						if ( null == run )
						{
							preserveStateForIme = false;
						}
						else
						{
							run.TextDecorations = WpfTextUtilities.CreateEditTextDecorations(
								/* strikethrough */ ( editInfo.Format.FontStrikeoutResolved == ExcelDefaultableBoolean.True ),
								/* underline */ editInfo.Format.FontUnderlineStyleResolved );

							// Saw an exception with the UndoLimit being 0 and the UndoManager enabled.
							editor.UndoLimit = 0;
							editor.ClearValue( RichTextBox.UndoLimitProperty );
						}
					}
					else
					{
						preserveStateForIme = false; // we need to reinitialize
					}
				}

				if ( false == preserveStateForIme )
				{
					InitializeEditorValue( sheetManager.GetCellValue( cell ), editor, brushFactory, sheetManager.Worksheet, editInfo.Format, cell );
				}

			switch ( editInfo.ValueInfo.HorizontalAlignment )
			{
				case HorizontalCellAlignment.Center:
				case HorizontalCellAlignment.CenterAcrossSelection:
				case HorizontalCellAlignment.Distributed:
					editor.Document.TextAlignment = TextAlignment.Center;
					break;
				case HorizontalCellAlignment.Right:
					editor.Document.TextAlignment = TextAlignment.Right;
					break;
				case HorizontalCellAlignment.General:
				case HorizontalCellAlignment.Left:
				default:
					editor.Document.TextAlignment = TextAlignment.Left;
					break;
			}

			switch ( editInfo.ValueInfo.VerticalAlignment )
			{
				case VerticalCellAlignment.Top:
					editor.VerticalAlignment = VerticalAlignment.Top;
					break;
				case VerticalCellAlignment.Center:
				case VerticalCellAlignment.Distributed:
					editor.VerticalAlignment = VerticalAlignment.Center;
					break;
				case VerticalCellAlignment.Bottom:
				default:
					editor.VerticalAlignment = VerticalAlignment.Bottom;
					break;
			}


			// Paragraph margins are forced to zero through an implicit style on the container. The
			// old entry is removed first because adding a duplicate key throws.
			Style paragraphStyle = new Style( typeof( Paragraph ) );
			paragraphStyle.Setters.Add( new Setter( Paragraph.MarginProperty, default( Thickness ) ) );
			FrameworkElement editorContainer = this.InplaceEditorContainer;
			editorContainer.Resources.Remove( typeof( Paragraph ) );
			editorContainer.Resources.Add( typeof( Paragraph ), paragraphStyle );

			// Without IME preservation the caret goes to the end. If preservation was requested
			// but the content had to be rebuilt, everything is selected instead.
			if ( false == wasPreservingStateForIme )
			{
				// Move the caret to the end
				editor.CaretPosition = editor.Document.ContentEnd;
			}
			else if ( false == preserveStateForIme )
			{
				// select all
				editor.SelectAll( );
			}
			
			if ( !skipShiftFocus )
				editor.Focus( );

			if ( null != initialText )
			{
				// To avoid issues with key repeats the initial text is applied using a queued approach.
				editor.Dispatcher.BeginInvoke( DispatcherPriority.Render,
					new Action<SpreadsheetCell, SpreadsheetCellEditorBase, string>( delegate( SpreadsheetCell c, SpreadsheetCellEditorBase e, string t )
				{
					if ( this.Spreadsheet.IsInEditMode &&
						c == this.EditCell &&
						e == _inplaceEditor )
					{
						e.SelectAll( );
						e.Selection.Text = t;
						e.CaretPosition = e.Document.ContentEnd;
					}
				}),
					cell,
					editor,
					initialText );
			}
		}

		protected override bool ExecuteCommandOverride( SpreadsheetCommandType internalCommand, SpreadsheetCellEditorBase editor )
		{
			// When the formula bar has keyboard focus, its selection is copied to the in-place
			// editor first, because every command acts on the in-place editor.
			this.InitializeSelectionFromFormulaBar( );

			switch ( internalCommand )
			{
				case SpreadsheetCommandType.ToggleSuperscript:
				case SpreadsheetCommandType.ToggleSubscript:
					ToggleSuperSubscript( internalCommand == SpreadsheetCommandType.ToggleSuperscript, editor );
					break;
				case SpreadsheetCommandType.ToggleStrikeThrough:
				case SpreadsheetCommandType.ToggleUnderline:
				case SpreadsheetCommandType.ToggleDoubleUnderline:
					ToggleTextDecorations( internalCommand, editor );
					break;
				default:
					RoutedCommand mapped;
					if ( !_editCommandMap.TryGetValue( internalCommand, out mapped ) )
						return false;

					// Delegate to any internal in-place editor.
					// Make sure we are not reentering WPF's binding system.
					_executeRequestStack.Push( internalCommand );
					try
					{
						mapped.Execute( null, editor );
					}
					finally
					{
						_executeRequestStack.Pop( );
					}
					break;
			}
			return true;
		}

		protected override ISpreadsheetEditorValue GetCurrentValueOverride( )
		{
			return this.GetCurrentValueImpl( true );
		}

		internal override void InitializeNotInEditCellValue( )
		{
			if ( this.Spreadsheet.SheetManager is SpreadsheetPaneManager )
			{
				SpreadsheetCell cell = this.Spreadsheet.ActiveCell;
				IWorkbookBrushFactory brushFactory = GetEditModeBrushFactory(cell, (SpreadsheetPaneManager)this.Spreadsheet.SheetManager);

				this.InitializeNotInEditModeCellValue((SpreadsheetPaneManager)this.Spreadsheet.SheetManager,
					cell,
					brushFactory);
			}
		}

		protected override bool IsCapableOfEditMode
		{
			get
			{
				return null != _control.RootPanel;
			}
		}

		protected override void OnBringEditCellIntoView( )
		{
			_control.UpdateLayout( );
		}

		internal override void OnCellEditModeChanged( )
		{
			bool newDisableArrowKeyNavigation = this.Spreadsheet.CellEditMode == SpreadsheetCellEditMode.ArrowKeysNavigateBetweenCells;

			if ( _inplaceEditor != null )
				_inplaceEditor.DisableArrowNavigation = newDisableArrowKeyNavigation;
			if ( _formulaBarEditor != null )
				_formulaBarEditor.DisableArrowNavigation = newDisableArrowKeyNavigation;
		}

		protected override void OnExitedEditMode( )
		{
			this.InitializeEditorForEditMode( false );
		}

		protected override void SetEditModeFontOverride( SpreadsheetCell editCell, EditModeWorkbookFont fontOverride )
		{
			var fontWrapper = fontOverride as WpfEditModeWorkbookFont;
			if ( fontWrapper != null )
			{
				fontWrapper.BrushFactory = this.GetEditModeBrushFactory(editCell, this.Spreadsheet.SheetManager);
			}

			base.SetEditModeFontOverride( editCell, fontOverride );
		}
		#endregion //Protected Overrides

		#region Internal Overrides

		internal override void PositionCaret( Point relativePt, bool captureMouse )
		{
			SpreadsheetCellEditorBase editor;
			if ( !this.TryGetEditor( out editor ) )
				return;

			// Since we delayed this operation it is possible the edit
			// cell changed so get the current edit cell
			SpreadsheetCell editCell = this.EditCell;

			// The editor receives a position update after getting focus, but not
			// immediately. Therefore, we need to force a layout so the position
			// is known to the control.
			editor.UpdateLayout();

			// This method may run deferred. It therefore acts only if the same editor and cell are
			// still in edit mode.
			if ( editor == this.Editor && 
				this.Spreadsheet.IsInEditMode &&
				editCell == this.EditCell )
			{
				XamSpreadsheet control = this.Spreadsheet.ToPublic( );

				SpreadsheetPane pane = this.PaneForEditor;

				Panel panel = control.GetPanel( pane.ToPublic( ) );

				if ( null != panel )
				{
					Point relativePtInTarget;
					// The transform throws when the panel and editor no longer share a visual
					// tree, for example after edit mode was cancelled.
					try
					{
						relativePtInTarget = panel.TransformToVisual( editor ).Transform( relativePt );
					}
					catch
					{
						// bail out if something causes an exception, e.g. when
						// edit mode is cancelled while deferring this call
						return;
					}

					var pos = editor.GetPositionFromPoint( relativePtInTarget, true );

					if ( null != pos )
					{
						editor.CaretPosition = pos;
					}

					if ( captureMouse &&
						MouseButtonState.Pressed == Mouse.LeftButton )
					{
						editor.CaptureMouse( );
					}
				}
			}

		}

		internal override void UpdateFormulaText( )
		{
			var formulaTextBox = _formulaBarEditor;
			if ( formulaTextBox == null )
				return;

			string formulaText = string.Empty;
			int selectionOffset;
			int selectionLength;
			SpreadsheetCellEditorBase editor;
			if ( this.TryGetEditor( out editor ) )
			{
				// We need to trim these off for formula bar validity.
				TextPointer contentStart = editor.Document.ContentStart;
				TextPointer contentEnd = editor.Document.ContentEnd;
				// The last context position, the paragraph end, is dropped so the trailing line
				// break of the rich text document is not copied into the formula bar.
				if ( contentStart != contentEnd )
					contentEnd = editor.Document.ContentEnd.GetNextContextPosition( LogicalDirection.Backward ) ?? contentEnd;

				formulaText = new TextRange( contentStart, contentEnd ).Text;
				selectionOffset = SpreadsheetUtilities.GetCharOffsetFromTextPointer( editor.Selection.Start );
				// The end offset is clamped to the trimmed text length, because the selection can
				// extend over the dropped paragraph end.
				selectionLength = editor.Selection.Start == editor.Selection.End ? 0 : Math.Min(formulaText.Length, SpreadsheetUtilities.GetCharOffsetFromTextPointer( editor.Selection.End )) - selectionOffset;
			}
			else
			{
				formulaText = this.GetActiveCellTextForFormulaBar( );
				// Outside edit mode the caret is placed after the last character, with no
				// selection.
				selectionOffset = formulaText.Length;
				selectionLength = 0;
			}

			bool wasUpdatingFormulaTextBox = _isUpdatingFormulaTextBox;
			// While this flag is set, the formula bar's TextChanged and SelectionChanged handlers
			// ignore the changes made here.
			_isUpdatingFormulaTextBox = true;
			try
			{
				formulaTextBox.SelectAll( );
				formulaTextBox.Selection.Text = formulaText;
				_lastFormulaText = GetTextFromRange( new TextRange( formulaTextBox.Document.ContentStart, formulaTextBox.Document.ContentEnd ) );
				// The saved text always ends in CR LF, matching how the formula bar document
				// reports its text. The prefix and suffix comparisons in OnEditorTextChanged
				// depend on this.
				if ( _lastFormulaText.Length < 2 || _lastFormulaText.Substring( _lastFormulaText.Length - 2, 2 ) != "\r\n" )
					_lastFormulaText += "\r\n";

				// Just use a textpointer at the given offset.
				var selectionStart = SpreadsheetUtilities.GetTextPointerAtCharOffset( formulaTextBox.Document, selectionOffset );
				TextPointer selectionEnd = selectionLength == 0 ? selectionStart : SpreadsheetUtilities.GetTextPointerAtCharOffset( formulaTextBox.Document, selectionOffset + selectionLength );
				formulaTextBox.Selection.Select( selectionStart, selectionEnd );
			}
			finally
			{
				_isUpdatingFormulaTextBox = wasUpdatingFormulaTextBox;
			}
		}

		#endregion //Internal Overrides

		#region Internal Methods

		internal SpreadsheetCellEditorBase EditorToFocus
		{
			get
			{
				return _inplaceEditor;
			}
		}

		internal FrameworkElement InplaceEditorContainer
		{
			get
			{
				return CoreUtilities.GetWeakReferenceTargetSafe( _inplaceEditorContainer ) as FrameworkElement;
			}
			set
			{
				if ( value != InplaceEditorContainer )
				{
					_inplaceEditorContainer = value != null ? new WeakReference( value ) : null;
					if ( value != null )
						InitializeEditorForEditMode( this.Spreadsheet.IsInEditMode );
				}
			}
		}

		internal bool CanExecuteCommandOnInPlaceEditor( ICommand command, object parameter )
		{
			SpreadsheetCellEditorBase editor;
			if ( TryGetEditor( out editor ) )
			{
				var asRouted = command as RoutedCommand;
				if ( asRouted != null )
					return asRouted.CanExecute( parameter, editor );
				else
					return command.CanExecute( parameter );
			}

			return false;
		}

		internal void ChangeEditorDocument( SpreadsheetCellEditorBase editor, Action<IGFormattedTextRun> action )
		{
			ISpreadsheetEditorValue currentValue = this.GetCurrentValueImpl( false );

			if ( currentValue != null )
			{
				IGFormattedTextDocument document = currentValue.CreateDocument( );
				Debug.Assert( document != null );
				if ( document == null )
					return;

				// The selection is read as character offsets before the document is rebuilt,
				// because the old TextPointers do not survive Blocks.Clear.
				int rtbSelectionOffset = 0, rtbSelectionLength = 0;
				GetRtbSelectionOffsets( editor, ref rtbSelectionOffset, ref rtbSelectionLength );

				// The trailing CR LF is removed before runs are split at the selection offsets, so
				// the offsets line up with the text.
				document.RemoveTrailingCrLf();

				document.ResolveTextProperties( );
				document.SplitRuns( rtbSelectionOffset, rtbSelectionLength );
				document.ForEachRun( rtbSelectionOffset, rtbSelectionLength, action );

				// Clearing and re-adding the blocks is done inside one change block, so it counts
				// as a single edit.
				editor.BeginChange( );
				editor.Document.Blocks.Clear( );
				editor.Document.Blocks.Add( SpreadsheetUtilities.CreateParagraph( document, this.Spreadsheet.Workbook ) );
				// Restore selection
				InitializeSelection( editor, rtbSelectionOffset, rtbSelectionOffset + rtbSelectionLength );
				editor.EndChange( );
			}
		}

		internal static Dictionary<SpreadsheetCommandType, RoutedCommand> CreateEditCommandMap( )
		{
			Dictionary<SpreadsheetCommandType, RoutedCommand> commands = new Dictionary<SpreadsheetCommandType, RoutedCommand>( );
			commands[SpreadsheetCommandType.Redo] = ApplicationCommands.Redo;
			commands[SpreadsheetCommandType.Undo] = ApplicationCommands.Undo;
			commands[SpreadsheetCommandType.Cut] = ApplicationCommands.Cut;
			commands[SpreadsheetCommandType.Copy] = ApplicationCommands.Copy;
			commands[SpreadsheetCommandType.Paste] = ApplicationCommands.Paste;
			commands[SpreadsheetCommandType.AlignHorizontalCenter] = EditingCommands.AlignCenter;
			commands[SpreadsheetCommandType.AlignHorizontalJustify] = EditingCommands.AlignJustify;
			commands[SpreadsheetCommandType.AlignHorizontalLeft] = EditingCommands.AlignLeft;
			commands[SpreadsheetCommandType.AlignHorizontalRight] = EditingCommands.AlignRight;
			commands[SpreadsheetCommandType.DecreaseFontSize] = EditingCommands.DecreaseFontSize;
			commands[SpreadsheetCommandType.DecreaseIndentation] = EditingCommands.DecreaseIndentation;
			commands[SpreadsheetCommandType.IncreaseFontSize] = EditingCommands.IncreaseFontSize;
			commands[SpreadsheetCommandType.IncreaseIndentation] = EditingCommands.IncreaseIndentation;
			commands[SpreadsheetCommandType.ToggleBold] = EditingCommands.ToggleBold;
			commands[SpreadsheetCommandType.ToggleItalic] = EditingCommands.ToggleItalic;
			commands[SpreadsheetCommandType.ToggleUnderline] = EditingCommands.ToggleUnderline;
			commands[SpreadsheetCommandType.ToggleSubscript] = EditingCommands.ToggleSubscript;
			commands[SpreadsheetCommandType.ToggleSuperscript] = EditingCommands.ToggleSuperscript;
			return commands;
		}

		internal bool ExecuteCommandOnInPlaceEditor( ICommand command, object parameter )
		{
			SpreadsheetCellEditorBase editor;
			if ( TryGetEditor( out editor ) )
			{
				var asRouted = command as RoutedCommand;
				if ( asRouted != null )
					asRouted.Execute( parameter, editor );
				else
					command.Execute( parameter );
				return true;
			}

			return false;
		}

		internal bool IsDelegatingCanExecute( SpreadsheetCommandType command )
		{
			return _canExecuteRequestStack.Count > 0 && _canExecuteRequestStack.Contains( command );
		}

		internal bool IsDelegatingExecute( SpreadsheetCommandType command )
		{
			return _executeRequestStack.Count > 0 && _executeRequestStack.Contains( command );
		}

		internal void OnEditorDisconnected( SpreadsheetCellEditorBase editor )
		{
			this.OnEditorChanged( editor, false );
		}

		internal void OnEditorConnected( SpreadsheetCellEditorBase editor )
		{
			this.OnEditorChanged( editor, true );
		}

		#endregion //Internal Methods

		#region Internal Implementation

		/// <summary>
		/// A run's height shrinks to 66% when it moves from normal to super or subscript, and grows
		/// back by dividing by 0.66 when it returns. For example, 12 becomes 7.92. A change between
		/// superscript and subscript, or a null height, is left unchanged.
		/// </summary>
		internal static double? AdjustFontHeight( double? pixelHeight, FontSuperscriptSubscriptStyle? oldStyle, FontSuperscriptSubscriptStyle? newStyle )
		{
			if ( pixelHeight != null )
				if ( oldStyle != newStyle )
					if ( oldStyle == default( FontSuperscriptSubscriptStyle ) )
						pixelHeight = pixelHeight * 0.66;
					else if ( newStyle == default( FontSuperscriptSubscriptStyle ) )
						pixelHeight = pixelHeight / 0.66;

			return pixelHeight;
		}

		private static IGFormattedTextDocument CreateFormattedTextDocument( FlowDocument document, WorksheetCellFormatData editCellFormat, bool? initializeDocumentProps )
		{
			var converter = new Primitives.TextElementToFormattedTextDocumentVisitor( );

			foreach ( Block block in document.Blocks )
			{
				converter.VisitTextElement( block );
			}


			IGFormattedTextDocument igDocument = converter.Document;

			bool documentHasNonDefaultSettings = igDocument.HasNonDefaultSettings( );

			// if null, then set the document level properties only if the document has non default
			// settings. if true set the document level properties no matter what. if set to false
			// then don't set the document level properties
			if ( initializeDocumentProps ?? documentHasNonDefaultSettings )
			{
				IGFormattedTextSettings properties = igDocument.TextSettings;
				properties.Font = document.FontFamily != null ? SpreadsheetUtilities.GetFontName( document.FontFamily ) : null;
				properties.Bold = document.FontWeight == FontWeights.Bold;
				properties.Height = document.FontSize;
				properties.Italic = document.FontStyle == FontStyles.Italic;
				properties.Foreground = SpreadsheetUtilities.ToColorInfo( document.Foreground );
				properties.SuperSubScript = editCellFormat.FontSuperscriptSubscriptStyleResolved;
				properties.StrikeThrough = editCellFormat.FontStrikeoutResolved == ExcelDefaultableBoolean.True;
				properties.UnderlineStyle = editCellFormat.FontUnderlineStyleResolved;
				igDocument.ResolveTextProperties( );
			}

			// The length needs to include CrLfs
			igDocument.Length = igDocument.Text.Length;

			return igDocument;
		}

		private ISpreadsheetEditorValue GetCurrentValueImpl(bool convertFontSize)
		{
			SpreadsheetCellEditorBase editor;
			if ( TryGetEditor( out editor ) == false )
				return null;

			return new FlowDocumentEditorValue( editor.Document,
				this.EditInfo.Format,
				convertFontSize );
		}

		// Returns WorkbookBrushFactory.ColorInfoSolidColorBrush if the cell is not a followed hyperlink;
		// otherwise returns WorkbookBrushFactory.ColorInfoSolidColorBrushForFollowedHyperlinks
		private static IWorkbookBrushFactory GetEditModeBrushFactory(SpreadsheetCell cell, SpreadsheetPaneManager sheetManager)
		{
			Worksheet worksheet = sheetManager.Worksheet;
			WorksheetRow row = worksheet.Rows.GetIfCreated(cell.Row);
			WorksheetHyperlink hyperlink = worksheet.GetCellHyperlink(row, cell.Row, cell.Column);

			if ( hyperlink != null && hyperlink.GetIsVisitedResolved( ) )
			{
				return WorkbookBrushFactory.ColorInfoSolidColorBrushForFollowedHyperlinks;
			}

			return WorkbookBrushFactory.ColorInfoSolidColorBrush;
		}

		private void GetRtbSelectionOffsets( RichTextBox rtb, ref int selectionStart, ref int selectionLength )
		{
			var documentContent = rtb.Document;
			var selection = rtb.Selection;
			selectionStart = SpreadsheetUtilities.GetCharOffsetFromTextPointer( selection.Start );
			selectionLength = SpreadsheetUtilities.GetCharOffsetFromTextPointer( selection.End ) - selectionStart;
		}

		private string GetTextFromRange(TextRange range)
		{
			return range.Text;
		}

		private TextRange GetTextRange(FlowDocument document, int startOffset, int length)
		{
			TextPointer start = SpreadsheetUtilities.GetTextPointerAtCharOffset(document, startOffset);
			TextPointer end = SpreadsheetUtilities.GetTextPointerAtCharOffset(document, startOffset + length);
			return new TextRange(start, end);
		}

		private void InitializeEditorForEditMode( bool isInEditMode )
		{
			FrameworkElement editorContainer;
			if ( (editorContainer = InplaceEditorContainer) == null )
				return;

			// Entering edit mode clears the local Opacity and IsHitTestVisible values rather than
			// setting them, so styled values apply again.
			if ( isInEditMode )
			{
				editorContainer.ClearValue( UIElement.OpacityProperty );
				editorContainer.ClearValue( UIElement.IsHitTestVisibleProperty );
				return;
			}

			// When edit mode ends, the editor is hidden and its document replaced by one empty
			// run. InitializeEditorValue can then reuse that single run.
			editorContainer.Opacity = 0;
			editorContainer.IsHitTestVisible = false;

			var document = new FlowDocument( );
			document.Blocks.Add( new Paragraph( new Run( ) ) );
			if ( _inplaceEditor != null )
				_inplaceEditor.Document = document;
		}

		private static void InitializeEditorValue( object value, RichTextBox editor, IWorkbookBrushFactory brushFactory, Worksheet ws, WorksheetCellFormatData format, SpreadsheetCell cell )
		{
			bool addNodes = true;
			Paragraph p2 = null;

			if ( value is FormattedString )
			{
				Paragraph p = SpreadsheetUtilities.CreateParagraph( value as FormattedString, brushFactory );
				p2 = p;
			}
			else
			{
				string editText = SpreadsheetUtilities.GetEditText( value, ws, format );

				// If there is an existing run in the paragraph, assume that it is
				// the run we made in InitializeValue and we'll try to reuse it and
				// simply replace the text.
				//
				Run run = null;


				// set the initial text that will be displayed in the editor
				BlockCollection blocks = editor.Document.Blocks;

				TextDecorationCollection textDecorations = WpfTextUtilities.CreateEditTextDecorations(
					/* strikethrough */ ( format.FontStrikeoutResolved == ExcelDefaultableBoolean.True ),
					/* underline */ format.FontUnderlineStyleResolved );

				// A single paragraph with a single run is reused in place, and only its text and
				// local properties are reset. Any other shape is replaced.
				if ( blocks.Count == 1 && blocks.FirstBlock is Paragraph )
				{
					p2 = (Paragraph)blocks.FirstBlock;
					if ( p2.Inlines.Count == 1 && p2.Inlines.FirstInline is Run )
					{
						addNodes = false;
						run = (Run)p2.Inlines.FirstInline;
						run.Text = editText;

						// Only setup the TextDecorations element if either the current value is non-null
						// or we need to apply the decorations
						bool runHasTextDecorations = (run.TextDecorations != null && run.TextDecorations.Count > 0);
						bool cellHasTextDecorations = (textDecorations != null && textDecorations.Count > 0);
						if (runHasTextDecorations || cellHasTextDecorations)
							run.TextDecorations = textDecorations;

						// This is equivalent to Inlines.Clear() or Inlines = null in that
						// all local properties are removed.
						SpreadsheetUtilities.ResetLocalProperties(run, RunPropertiesToSkipForReset);

						// ...but we also need to clear the local properties on the paragraph!
						SpreadsheetUtilities.ResetLocalProperties(p2, null);
					}
				}

				if (addNodes)
				{
					run = new Run(editText);
					p2 = new Paragraph(run);
					run.TextDecorations = textDecorations;
				}
			}

			// Only update the document if we need to
			if (addNodes)
			{
				// This must be wrapped with editor.BeginChange() and EndChange().  Otherwise in IME mode when the user starts
				// editing a character that was typed, the formatting will get messed up in certain cases (Ex: A underscored period).
				editor.BeginChange();
				editor.Document.Blocks.Clear( );
				editor.Document.Blocks.Add( p2 );
				editor.EndChange();
			}

			// Setting UndoLimit to 0 and then clearing it drops any undo history from before this
			// value was loaded.
			editor.UndoLimit = 0;
			editor.ClearValue( RichTextBox.UndoLimitProperty );

			editor.SelectAll( );
		}

		internal void InitializeNotInEditModeCellValue(SpreadsheetPaneManager sheetManager, SpreadsheetCell cell, IWorkbookBrushFactory brushFactory)
		{
			if ( !this.Spreadsheet.IsInEditMode &&
				null != _inplaceEditor )
			{
				SpreadsheetCellEditInfo editInfo;
				WpfSpreadsheetRenderCache renderCache = sheetManager.OwnerState.RenderCache as WpfSpreadsheetRenderCache;
				// The call to create the edit info can result in calls to the render cache to build 
				// a border which in turn can result in building new brushes and pens. Since the 
				// brush factory that would be used for those objects may not match the one that is
				// set to match the edit mode, we want to temporarily set the edit mode brush factory
				// so any of those objects created by this call will be set to match the edit mode 
				// brush factory.
				IWorkbookBrushFactory oldBrushFactory = renderCache != null ? renderCache.SetBrushFactory(brushFactory) : null;

				try
				{
					editInfo = sheetManager.CreateCellEditInfo(cell);
				}
				finally
				{
					if (renderCache != null)
						renderCache.SetBrushFactory(oldBrushFactory);
				}

				InitializeEditorValue(sheetManager.GetCellValue(cell), _inplaceEditor, brushFactory, sheetManager.Worksheet, editInfo.Format, cell);
			}
		}

		private static void InitializeSelection( RichTextBox editor, int start, int end )
		{
			FlowDocument document = editor.Document;
			TextPointer startPtr = SpreadsheetUtilities.GetTextPointerAtCharOffset( document, start );
			TextPointer endPtr = SpreadsheetUtilities.GetTextPointerAtCharOffset( document, end );
			editor.Selection.Select( startPtr, endPtr );
		}

		/// <summary>
		/// The copy happens only while the formula bar has keyboard focus, unless the caller says
		/// to assume it has. Both editors must exist.
		/// </summary>
		private void InitializeSelectionFromFormulaBar( bool assumeFormulaBarFocused = false )
		{
			if ( _formulaBarEditor == null ||
				( false == _formulaBarEditor.IsKeyboardFocused && 
				  !assumeFormulaBarFocused ) || 
				_inplaceEditor == null )
				return;

			FlowDocument document = _formulaBarEditor.Document;
			int selectionOffset = SpreadsheetUtilities.GetCharOffsetFromTextPointer( _formulaBarEditor.Selection.Start );
			int selectionEnd = SpreadsheetUtilities.GetCharOffsetFromTextPointer( _formulaBarEditor.Selection.End );
			InitializeSelection( _inplaceEditor, selectionOffset, selectionEnd );
		}

		private bool IsFormularBarTextBox( object d )
		{
			return d == _formulaBarEditor;
		}

		private void OnEditorChanged(SpreadsheetCellEditorBase editor, bool connect)
		{
			CoreUtilities.ValidateNotNull(editor, "editor");
			if (editor.EditorType == SpreadsheetCellEditorType.FormularBarEditor)
			{
				this.OnEditorChangedImpl(editor, connect, ref _formulaBarEditor);
				if (false == this.Spreadsheet.NeedsFormulaBarValueVerification)
					this.UpdateFormulaText();
			}
			else
			{
				this.OnEditorChangedImpl(editor, connect, ref _inplaceEditor);
			}
		}

		private void OnEditorChangedImpl(SpreadsheetCellEditorBase editor, bool connect, ref SpreadsheetCellEditorBase member)
		{
			if ( connect )
			{
				// validate that we're not still pointed to a different editor
				// of the same type so that one is disconnected cleanly
				if ( member != null )
				{
					// don't reference member after setting property to null
					SpreadsheetCellEditorBase oldInplaceEditor = member;

					// setting to null will disconnect that editor from the spreadsheet and call OnDisconnected.
					oldInplaceEditor.Spreadsheet = null;

					// check to be sure that OnDisconnected worked properly.
					Debug.Assert( member == null, "InplaceEditor should be null after disconnect" );
				}

				member = editor;
				editor.TextChanged += this.OnEditorTextChanged;
				editor.PreviewLostKeyboardFocus += this.OnEditorPreviewLostKeyboardFocus;
				editor.PreviewGotKeyboardFocus += this.OnEditorPreviewGotKeyboardFocus;
				editor.GotFocus += this.OnEditorGotFocus;
				editor.LostFocus += this.OnEditorLostFocus;
				editor.SelectionChanged += this.OnEditorSelectionChanged;
			}
			else
			{
				if ( member == editor )
				{
					editor.TextChanged -= this.OnEditorTextChanged;
					editor.PreviewLostKeyboardFocus -= this.OnEditorPreviewLostKeyboardFocus;
					editor.PreviewGotKeyboardFocus -= this.OnEditorPreviewGotKeyboardFocus;
					editor.GotFocus -= this.OnEditorGotFocus;
					editor.LostFocus -= this.OnEditorLostFocus;
					editor.SelectionChanged -= this.OnEditorSelectionChanged;
					member = null;
				}
			}
		}

		private void OnEditorGotFocus( object sender, RoutedEventArgs e )
		{
		}

		private void OnEditorLostFocus( object sender, RoutedEventArgs e )
		{
		}

		private void OnEditorPreviewGotKeyboardFocus( object sender, KeyboardFocusChangedEventArgs e )
		{
			// Focusing the formula bar may start edit mode. If edit mode could not start, the
			// focus change is cancelled.
			if ( this.IsFormularBarTextBox( e.NewFocus ) )
			{
				bool wasInEditMode = this.Spreadsheet.IsInEditMode;

				// notify spreadsheet that the formula bar got focus.
				this.OnFormulaBarGotFocus( );

				if ( wasInEditMode == false )
				{
					if ( false == this.Spreadsheet.IsInEditMode )
					{
						// couldn't enter edit mode, so don't grab focus
						e.Handled = true;
						return;
					}

					// It is possible to focus into the formula bar and then enter edit 
					// mode from there. This requires us to initialize the selection in 
					// the cell editor to match the selection in the formula bar.
					//
					this.InitializeSelectionFromFormulaBar( true );
				}
			}
		}

		private void OnEditorPreviewLostKeyboardFocus( object sender, KeyboardFocusChangedEventArgs e )
		{
			var previousEditor = e.OldFocus as SpreadsheetCellEditorBase;
			var nextEditor = e.NewFocus as SpreadsheetCellEditorBase;

			// Since we passively allow the user to exit spreadsheet edit mode by clicking on another
			// control, moving focus between the inplace editor and the formula bar is skipped here.
			if ( previousEditor == null || nextEditor == null || 
				( 
					( previousEditor == _formulaBarEditor && nextEditor == _inplaceEditor )
					||
					( previousEditor == _inplaceEditor && nextEditor == _formulaBarEditor )
				) == false )
			{
				if ( this.Spreadsheet.IsInEditMode )
				{
					var newFocus = e.NewFocus as DependencyObject;

					if ( null != newFocus )
					{
						var oldFocus = e.OldFocus as DependencyObject;
						var newFocusScope = null != oldFocus ? FocusManager.GetFocusScope( oldFocus ) : null;
						bool sameFocusScope = null != oldFocus &&
							newFocusScope == FocusManager.GetFocusScope( newFocus );

						if ( sameFocusScope &&
							// if the destination is not one of the editors (e.g. an invalid element)
							// and that would steal focus then mark this event as handled. This allows 
							// us to handle when spreadsheet has focus but the inplace editor is focused
							// in the editor and the editor container is no longer in the workspace.
							nextEditor != _formulaBarEditor && 
							nextEditor != _inplaceEditor &&
							false == this.EndEdit( SpreadsheetCellExitModeAction.UpdateActiveCell, false, false, true ) )
							e.Handled = true;
					}
				}
			}
		}

		private void OnEditorSelectionChanged( object sender, RoutedEventArgs e )
		{
			if ( !_isUpdatingFormulaTextBox && 
				this.IsFormularBarTextBox( sender ) )
			{
				this.InitializeSelectionFromFormulaBar( );
				// The formula bar selection is recorded here so the next TextChanged can find
				// where the edit happened.
				GetRtbSelectionOffsets( _formulaBarEditor, ref _lastSelectionStart, ref _lastSelectionLength );
			}
			else if ( sender == _inplaceEditor )
			{
				this.UpdateEditModeFont( );
			}
		}

		private void OnEditorTextChanged( object sender, TextChangedEventArgs e )
		{
			SpreadsheetCellEditorBase editor = e.OriginalSource as SpreadsheetCellEditorBase;

			// Propagate any changes in the formula box into the editor.  Because either text box
			// can be adjusted by the user, we need to be sure we're synced up, since we truly 
			// only have one text source of truth in the system.
			if ( this.Spreadsheet.IsInEditMode )
			{
				// An edit in the in-place editor only flags the formula bar for verification. It
				// does not rewrite the formula bar here, and it skips that while this class is
				// itself pushing text into the in-place editor.
				if ( editor.EditorType == default( SpreadsheetCellEditorType ) )
				{
					if ( _isUpdatingSheetCellEditor == false )
					{
						this.Spreadsheet.NeedsFormulaBarValueVerification = true;
					}
				}
				else
				{
					if ( null == _inplaceEditor )
						return;

					// The change came from UpdateFormulaText copying the cell text into the
					// formula bar. Copying it back would loop.
					if ( _isUpdatingFormulaTextBox )
						return;

					// This avoids reentrance, required as we are going to update the InplaceEditor.
					bool wasUpdating = _isUpdatingSheetCellEditor;
					try
					{
						_isUpdatingSheetCellEditor = true;

						FlowDocument editorDocument = _inplaceEditor.Document;
						FlowDocument formulaBarDocument = _formulaBarEditor.Document;

						string formulaText = GetTextFromRange( new TextRange( formulaBarDocument.ContentStart, formulaBarDocument.ContentEnd ) );

						// The formula bar edit is located by comparing the text before the change
						// with the text after it, using the selection recorded at the last
						// selection change. Only the differing part is copied into the in-place
						// editor, so formatting on the untouched text survives.
						TextAnalyzer oldAnalyzer = new TextAnalyzer( _lastFormulaText,
							_lastSelectionStart,
							_lastSelectionLength );
						int newSelectionOffset = 0, newSelectionLength = 0;
						GetRtbSelectionOffsets( _formulaBarEditor, ref newSelectionOffset, ref newSelectionLength );

						TextAnalyzer newAnalyzer = new TextAnalyzer( formulaText, newSelectionOffset, newSelectionLength );
						TextAnalyzer comparisonAnalyzer = new TextAnalyzer( formulaText, _lastSelectionStart, _lastSelectionLength );

						// With no prior selection, a prefix that differs means the edit happened
						// before the old caret. For example, old text "abc" with the caret at 2
						// and new text "aXbc" give the prefixes "ab" and "aX".
						if ( oldAnalyzer.SelectionLength == 0 && oldAnalyzer.PrefixText != comparisonAnalyzer.PrefixText )
						{
							// the change was made in the prefix
							TextRange sourceRange = GetTextRange( formulaBarDocument, 0, newAnalyzer.PrefixText.Length );
							TextRange targetRange = GetTextRange( editorDocument, 0, oldAnalyzer.PrefixText.Length );
							UpdateInPlaceEditorTextAndFormatting( sourceRange, targetRange );
						}
						else if ( oldAnalyzer.SelectionLength == 0 && oldAnalyzer.SuffixText != newAnalyzer.SuffixText )
						{
							// the change was made in the suffix
							TextRange sourceRange = GetTextRange( formulaBarDocument, newAnalyzer.SuffixOffset, newAnalyzer.SuffixLength );
							TextRange targetRange = GetTextRange( editorDocument, oldAnalyzer.SuffixOffset, oldAnalyzer.SuffixLength );
							UpdateInPlaceEditorTextAndFormatting( sourceRange, targetRange );
						}
						else
						{
							// the change was made in the selection
							TextAnalyzer selectionAnalyzer = TextAnalyzer.FromPrefixAndSuffixLength( formulaText, oldAnalyzer.PrefixLength, oldAnalyzer.SuffixLength, newAnalyzer.PrefixLength, newAnalyzer.SuffixLength );
							TextRange sourceRange = GetTextRange( formulaBarDocument, selectionAnalyzer.SelectionOffset, selectionAnalyzer.SelectionLength );
							TextRange targetRange = GetTextRange( editorDocument, oldAnalyzer.SelectionOffset, oldAnalyzer.SelectionLength );
							UpdateInPlaceEditorTextAndFormatting( sourceRange, targetRange );
						}

						// The new text becomes the baseline for the next comparison. If it is not
						// recorded, the next edit is compared against stale text and the wrong
						// span is replaced.
						_lastFormulaText = GetTextFromRange( new TextRange( formulaBarDocument.ContentStart, formulaBarDocument.ContentEnd ) );
					}
					finally
					{
						_isUpdatingSheetCellEditor = wasUpdating;
					}
				}
			}

			if ( sender == _inplaceEditor )
			{
				this.UpdateEditModeFont( );
			}
		}

		/// <summary>
		/// Replacing the selection text makes the new text take the surrounding target formatting.
		/// The five font properties are therefore captured first and reapplied where the source and
		/// target values differ. The values are boxed, so != compares references, not values.
		/// </summary>
		private void UpdateInPlaceEditorTextAndFormatting( TextRange rangeOfSourceText, TextRange rangeOfTargetText )
		{
			using ( _inplaceEditor.DeclareChangeBlock() )
			{
				// Cache the original source/target formatting so we can update the target 
				// formatting afterwards...
				//
				object oldSourceFontWeight = _inplaceEditor.Selection.GetPropertyValue( TextElement.FontWeightProperty );
				object oldTargetFontWeight = rangeOfTargetText.GetPropertyValue( TextElement.FontWeightProperty );

				object oldSourceFontStyle = _inplaceEditor.Selection.GetPropertyValue( TextElement.FontStyleProperty );
				object oldTargetFontStyle = rangeOfTargetText.GetPropertyValue( TextElement.FontStyleProperty );

				object oldSourceFontSize = _inplaceEditor.Selection.GetPropertyValue( TextElement.FontSizeProperty );
				object oldTargetFontSize = rangeOfTargetText.GetPropertyValue( TextElement.FontSizeProperty );

				object oldSourceFontStretch = _inplaceEditor.Selection.GetPropertyValue( TextElement.FontStretchProperty );
				object oldTargetFontStretch = rangeOfTargetText.GetPropertyValue( TextElement.FontStretchProperty );

				object oldSourceFontFamily = _inplaceEditor.Selection.GetPropertyValue( TextElement.FontFamilyProperty );
				object oldTargetFontFamily = rangeOfTargetText.GetPropertyValue( TextElement.FontFamilyProperty );

				// The target range is selected only after both property sets are read, because the
				// selection's own values are the source values being captured.
				_inplaceEditor.Selection.Select( rangeOfTargetText.Start, rangeOfTargetText.End );
				_inplaceEditor.Selection.Text = rangeOfSourceText.Text;

				// Now reapply the formatting if it was changed after the text was changed.
				//
				if ( oldSourceFontWeight != oldTargetFontWeight )
					_inplaceEditor.Selection.ApplyPropertyValue( TextElement.FontWeightProperty, oldSourceFontWeight );

				if ( oldSourceFontStyle != oldTargetFontStyle )
					_inplaceEditor.Selection.ApplyPropertyValue( TextElement.FontStyleProperty, oldSourceFontStyle );

				if ( oldSourceFontSize != oldTargetFontSize )
					_inplaceEditor.Selection.ApplyPropertyValue( TextElement.FontSizeProperty, oldSourceFontSize );

				if ( oldSourceFontStretch != oldTargetFontStretch )
					_inplaceEditor.Selection.ApplyPropertyValue( TextElement.FontStretchProperty, oldSourceFontStretch );

				if ( oldSourceFontFamily != oldTargetFontFamily )
					_inplaceEditor.Selection.ApplyPropertyValue( TextElement.FontFamilyProperty, oldSourceFontFamily );
			}
		}

		private void ToggleSuperSubscript( bool isSuperscript, SpreadsheetCellEditorBase editor )
		{
			// The new style is decided from the first run only and then applied to every run in
			// the selection. That way a mixed selection toggles as one unit.
			FontSuperscriptSubscriptStyle? superSubScript = null;

			Action<IGFormattedTextRun> action = delegate( IGFormattedTextRun run )
			{
				// set the style to sub or super for the first node only. Set the rest of the
				// nodes to the opposite of the first node type
				if ( superSubScript == null )
				{
					switch ( run.TextSettings.SuperSubScript ?? default( FontSuperscriptSubscriptStyle ) )
					{
						case FontSuperscriptSubscriptStyle.None:
							superSubScript = isSuperscript ? FontSuperscriptSubscriptStyle.Superscript : FontSuperscriptSubscriptStyle.Subscript;
							break;
						case FontSuperscriptSubscriptStyle.Superscript:
							superSubScript = isSuperscript ? FontSuperscriptSubscriptStyle.None : FontSuperscriptSubscriptStyle.Subscript;
							break;
						case FontSuperscriptSubscriptStyle.Subscript:
							superSubScript = isSuperscript ? FontSuperscriptSubscriptStyle.Superscript : FontSuperscriptSubscriptStyle.None;
							break;
					}
				}

				FontSuperscriptSubscriptStyle? oldSuperSubScript = run.TextSettings.SuperSubScript;
				if ( oldSuperSubScript != superSubScript )
				{
					run.TextSettings.SuperSubScript = superSubScript;

					// When toggling a whole block of text from normal to super or subscript we need to adjust font heights. In
					// addition, if the font height was not originally specified there may not be a resolved value to adjust.
					run.TextSettings.Height = WpfSpreadsheetCellEditManager.AdjustFontHeight( run.TextSettings.Height, oldSuperSubScript, superSubScript );

				}
			};

			this.ChangeEditorDocument( editor, action );
		}

		private void ToggleTextDecorations( SpreadsheetCommandType command, SpreadsheetCellEditorBase editor )
		{
			// use TextDecorationsProperty instead of Inline.TextDecorations
			object textDecorations = editor.Selection.GetPropertyValue( Paragraph.TextDecorationsProperty );

			// There are various reasons the below block handles the unset case.  For example, changing the format to "text" and then setting the formatting within
			// the In-cell editor.  
			// Also, if the text is mixed, meaning that some of the run decorations have single and/or double underlining, strikethrough, overline, or baseline,
			// then we need to reset all the text to a default format and apply whatever the user has choosen.
			if ( textDecorations == DependencyProperty.UnsetValue )
			{
				if ( command == SpreadsheetCommandType.ToggleStrikeThrough )
				{
					bool? strikeThrough = null;

					Action<IGFormattedTextRun> action = delegate( IGFormattedTextRun run )
					{
						// determine the strikethrough from the first node only and
						// apply it to the rest of the nodes
						if ( strikeThrough == null )
						{
							bool? oldStrikethrough = run.TextSettings.StrikeThrough;
							// A null or false strikethrough on the first run becomes true, and
							// true becomes false.
							strikeThrough = !( oldStrikethrough == true );
						}

						run.TextSettings.StrikeThrough = strikeThrough;
					};

					this.ChangeEditorDocument( editor, action );
				}
				else
				{
					FontUnderlineStyle? underlineStyle = null;

					Action<IGFormattedTextRun> action = delegate( IGFormattedTextRun run )
					{
						// determine the underline style from the first node only and
						// apply it to the rest of the nodes
						if ( underlineStyle == null )
						{
							FontUnderlineStyle? oldUnderlineStyle = run.TextSettings.UnderlineStyle;
							underlineStyle = oldUnderlineStyle ?? FontUnderlineStyle.None;

							if ( command == SpreadsheetCommandType.ToggleDoubleUnderline )
								underlineStyle = SpreadsheetUtilities.ToggleDouble( underlineStyle.Value, this.Spreadsheet.ShouldUseAccountUnderlineForActiveCell());							
							else
								underlineStyle = SpreadsheetUtilities.ToggleSingle( underlineStyle.Value, this.Spreadsheet.ShouldUseAccountUnderlineForActiveCell());
						}

						run.TextSettings.UnderlineStyle = underlineStyle;
					};

					this.ChangeEditorDocument( editor, action );
				}

				return;
			}

			// A null value means no decorations, so an empty collection is used and every toggle
			// starts from off.
			TextDecorationCollection collection = textDecorations == null ? new TextDecorationCollection( ) : (TextDecorationCollection)textDecorations;

			bool? strikethrough; FontUnderlineStyle? underline;
			SpreadsheetUtilities.GetTextDecorationInfo( collection, out strikethrough, out underline );

			switch ( command )
			{
				case SpreadsheetCommandType.ToggleStrikeThrough:
					strikethrough = ( strikethrough == true ) ? false : true;
					break;
				case SpreadsheetCommandType.ToggleUnderline:
					underline = SpreadsheetUtilities.ToggleSingle( underline ?? FontUnderlineStyle.None, this.Spreadsheet.ShouldUseAccountUnderlineForActiveCell() );
					break;
				case SpreadsheetCommandType.ToggleDoubleUnderline:
					underline = SpreadsheetUtilities.ToggleDouble( underline ?? FontUnderlineStyle.None, this.Spreadsheet.ShouldUseAccountUnderlineForActiveCell() );
					break;
			}

			collection = WpfTextUtilities.CreateEditTextDecorations( strikethrough.Value, underline.Value );

			// use TextDecorationsProperty instead of Inline.TextDecorations
			editor.Selection.ApplyPropertyValue( Paragraph.TextDecorationsProperty, collection );
		}

		#endregion //Internal Implementation

		#region Private Class

		private class FlowDocumentEditorValue : ISpreadsheetEditorValue
		{
			internal FlowDocumentEditorValue( FlowDocument document, WorksheetCellFormatData editCellFormat, bool convertFontSize )
			{
				_document = document;
				_editCellFormat = editCellFormat;
				_convertFontSize = convertFontSize;

				// When in standard edit mode a \r is auto-added to the formatted doc
				// so we remove that if the text ends in a \r
				string unformattedText = new TextRange( document.ContentStart, document.ContentEnd ).Text;

				// The "\r\n" branch is never reached, because any text ending in "\r\n" ends in
				// "\n" and any text ending in "\r" is caught by the first test.
				if ( unformattedText.EndsWith( "\r" ) )
					unformattedText = unformattedText.Substring( 0, unformattedText.Length - 1 );
				else if ( unformattedText.EndsWith( "\r\n" ) )
					unformattedText = unformattedText.Substring( 0, unformattedText.Length - 2 );

				_unformattedText = unformattedText;
			}

			public IGFormattedTextDocument CreateDocument( )
			{
				IGFormattedTextDocument document = CreateFormattedTextDocument( _document,
					_editCellFormat, 
					null );

				if ( _convertFontSize )
				{
					document.ForEachSettings( delegate( IGFormattedTextSettings settings )
					{
						if ( settings.Height.HasValue )
						{
							// pixels to twips
							double height = settings.Height.Value * 15;

							// Super/Sub script font adjustment.
							var superSubStyle = settings.SuperSubScript;
							if ( superSubStyle == FontSuperscriptSubscriptStyle.Subscript || superSubStyle == FontSuperscriptSubscriptStyle.Superscript )
								height /= .66;

							settings.Height = height;
						}
					} );
				}

				return document;
			}

			public string UnformattedText
			{
				get
				{
					return _unformattedText;
				}
			}

			public WorksheetCellFormatData EditCellFormat
			{
				get
				{
					return _editCellFormat;
				}
			}

			FlowDocument _document;
			WorksheetCellFormatData _editCellFormat;
			string _unformattedText;
			readonly bool _convertFontSize;
		}

		#endregion //Private Class
	}

	#endregion //WpfSpreadsheetCellEditManager Class
}
