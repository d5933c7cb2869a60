/*
 * A RichTextBox that edits a spreadsheet cell and also handles input while the owning
 * XamSpreadsheet is not in edit mode. The static constructor registers class handlers and
 * bindings. Text input and IME keys start editing through CellEditManager.BeginEdit. Keys and
 * mapped routed commands are forwarded to the spreadsheet until editing begins, and are left to
 * the RichTextBox afterwards. Caret-movement commands are disabled whenever keys should reach the
 * spreadsheet. _inKeyDownCount is raised by a class KeyDown handler and lowered by an instance
 * handler, so the CanExecute handler can tell when it runs inside a key press. Formatting
 * shortcuts are blocked, copies drop rich formats, and pastes prefer Unicode text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// A control that allows a user to edit the value of the corresponding cell
    /// in a <see cref="Worksheet"/> and visually depicts formatted cell content.
    /// </summary>
    public abstract class SpreadsheetCellEditorBase : RichTextBox
    {
        #region Member Variables

        /// <summary>
        /// Set only through the Spreadsheet property, so CellEditManager is told about every
        /// connect and disconnect.
        /// </summary>
        private XamSpreadsheet _spreadsheet;
        /// <summary>
        /// Backing field for IsContextMenuShown; the setter compares against it so highlight values
        /// are only changed on a real change.
        /// </summary>
        private bool _isContextMenuShown;
        /// <summary>
        /// Holds TextBoxBase's IsInactiveSelectionHighlightEnabledProperty when reflection finds
        /// that public static field, and null otherwise; every use checks for null first.
        /// </summary>
        private static readonly DependencyProperty _isInactiveSelectionHighlightEnabledProperty;
        /// <summary>
        /// Counts KeyDown events that are being dispatched to this editor. The static class handler
        /// increments it, and the instance handler added in the constructor decrements it. Class
        /// handlers run before instance handlers, so the count is above zero only during the middle
        /// of a key press.
        /// </summary>
        private int _inKeyDownCount;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Runs once for the type, so every handler below is shared by all editors and receives the
        /// editor as its sender.
        /// </summary>
        static SpreadsheetCellEditorBase()
        {
            // Arrow and navigation commands get a CanExecute handler that disables them whenever
            // keys should go to the spreadsheet instead of moving the caret.
            RegisterArrowCommandHandler(typeof(SpreadsheetCellEditorBase), OnCanExecuteArrowCommand);
            DisableEditCommandKeys();

            // This doesn't seem to work without the reflection.
            FieldInfo info = typeof(TextBoxBase).GetField("IsInactiveSelectionHighlightEnabledProperty");
            // If the field is missing, the static stays null and IsContextMenuShown only sets the
            // selection brush.
            if (info != null)
                _isInactiveSelectionHighlightEnabledProperty = info.GetValue(null) as DependencyProperty;

            // Starts edit mode when a text composition begins outside edit mode. It does nothing
            // while the spreadsheet has a mouse operation holding capture.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditorBase), TextCompositionManager.TextInputStartEvent, new TextCompositionEventHandler(
                    delegate(object o, TextCompositionEventArgs e)
                    {
                        SpreadsheetCellEditorBase editor = (SpreadsheetCellEditorBase)o;
                        XamSpreadsheet spreadsheet = editor.Spreadsheet;
                        if (spreadsheet != null &&
                            !spreadsheet.IsInEditMode &&
                            spreadsheet.Implementation.MouseOperationWithCapture == null) // If performing any kind of mouse operation then should not enter edit mode.
                        {
                            // An empty composition while Control or Shift is pressed (as
                            // PresentationUtilities reports it) does not start editing.
                            if (string.IsNullOrEmpty(e.Text))
                            {
                                if (PresentationUtilities.IsModifierPressed(ModifierKeys.Control, ModifierKeys.Shift))
                                    return;
                            }
                            else if (e.Text.Length == 1)
                            {
                                char c = e.Text[0];
                                // Carriage return and the escape character do not start editing,
                                // so Enter and Esc keep their non-editing behaviour.
                                if (c == '\r' || c == '\u001b')
                                    return;
                            }

                            // The spreadsheet decides whether the typed text is added to the
                            // cell's current content or replaces it.
                            bool preserveExistingContent = XamSpreadsheet.ShouldEnterEditModeFromTextInputStart();

                            // If BeginEdit refuses, the composition is marked handled so the text
                            // never reaches the editor. If it succeeds without preserving content,
                            // SelectAll makes the typed text replace the whole cell value.
                            if (!spreadsheet.CellEditManager.BeginEdit(spreadsheet.ActiveCell.Implementation, true, null, false, preserveExistingContent))
                                e.Handled = true;
                            else if (!preserveExistingContent)
                                editor.SelectAll();
                        }
                    }));

            // The trailing true makes this run even for already handled keys, so the increment
            // always pairs with the instance decrement.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditorBase), UIElement.KeyDownEvent,
                new KeyEventHandler(delegate(object o, KeyEventArgs e)
                {
                    SpreadsheetCellEditorBase editor = (SpreadsheetCellEditorBase)o;
                    editor._inKeyDownCount++;
                }), true);

            // Outside edit mode, the spreadsheet decides availability. Handled stops the
            // RichTextBox's own bindings from answering, and ContinueRouting still lets ancestors
            // evaluate the command. In edit mode the event is left alone.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditorBase), CommandManager.CanExecuteEvent, new CanExecuteRoutedEventHandler(
                delegate(object o, CanExecuteRoutedEventArgs e)
                {
                    SpreadsheetCellEditorBase editor = o as SpreadsheetCellEditorBase;
                    XamSpreadsheet spreadsheet = editor.Spreadsheet;
                    if (spreadsheet != null && !spreadsheet.IsInEditMode)
                    {
                        // During a key press no command is mapped, so CanExecute is false. Keys
                        // outside edit mode are forwarded by OnKeyDown to
                        // Spreadsheet.ProcessKeyDown, so a gesture binding here does not act on
                        // the same key a second time.
                        SpreadsheetCommandType? cmd = editor._inKeyDownCount > 0 ? null : XamSpreadsheet.GetMappedCommand(e.Command as RoutedCommand);
                        // An unmapped routed command is reported as unavailable rather than
                        // falling back to the text box.
                        e.CanExecute = cmd != null && spreadsheet.Implementation.CanExecuteCommand((Core.SpreadsheetCommandType)cmd.Value, e.Parameter, false);
                        e.ContinueRouting = true;
                        e.Handled = true;
                    }
                }));

            // Outside edit mode, any routed command that maps to a spreadsheet command is run by
            // the spreadsheet, with this editor passed as the source. Unmapped commands continue
            // normally.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditorBase), CommandManager.ExecutedEvent, new ExecutedRoutedEventHandler(
                delegate(object o, ExecutedRoutedEventArgs e)
                {
                    SpreadsheetCellEditorBase editor = o as SpreadsheetCellEditorBase;
                    XamSpreadsheet spreadsheet = editor.Spreadsheet;
                    if (spreadsheet != null && !spreadsheet.IsInEditMode)
                    {
                        // Unlike CanExecute, there is no key-press check here; a command executed
                        // directly still reaches the spreadsheet.
                        SpreadsheetCommandType? cmd = XamSpreadsheet.GetMappedCommand(e.Command as RoutedCommand);
                        if (cmd != null)
                        {
                            spreadsheet.Implementation.ExecuteCommand((Core.SpreadsheetCommandType)cmd.Value, e.Parameter, editor);
                            e.Handled = true;
                        }
                    }
                    else if ((e.Command as RoutedCommand) == ApplicationCommands.Paste)
                    {
                        // when we are in edit mode we never send the paste command to the spreadsheet because the control will handle it.
                        // However, when in edit mode, we do allow the user to paste multiple lines of text into a single cell (wordperfect 
                        // scenario). We usually have AcceptsReturn=False so we temporarily set AcceptsReturn to True so that we can perform
                        // the paste.
                        try
                        {
                            e.Handled = true;
                            editor.SetCurrentValue(TextBoxBase.AcceptsReturnProperty, KnownBoxes.TrueBox);
                            editor.Paste();
                        }
                        finally
                        {
                            // Done in finally so AcceptsReturn is re-evaluated from its normal
                            // source even if Paste throws. This drops the temporary true value.
                            editor.InvalidateProperty(TextBoxBase.AcceptsReturnProperty);
                        }
                    }
                }));

            // Undo is the editor's own text undo while editing, or when there is no spreadsheet.
            // Otherwise it is the spreadsheet's Undo command. The event is always marked handled.
            CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetCellEditorBase), new CommandBinding(ApplicationCommands.Undo,
                new ExecutedRoutedEventHandler(
                delegate(object o, ExecutedRoutedEventArgs e)
                {
                    SpreadsheetCellEditorBase editor = o as SpreadsheetCellEditorBase;
                    XamSpreadsheet spreadsheet = editor.Spreadsheet;
                    if (spreadsheet == null || spreadsheet.IsInEditMode)
                        editor.Undo();
                    else
                        spreadsheet.Implementation.ExecuteCommand(Core.SpreadsheetCommandType.Undo, e.Parameter, editor);

                    e.Handled = true;
                }),
                new CanExecuteRoutedEventHandler(
                delegate(object o, CanExecuteRoutedEventArgs e)
                {
                    // Availability follows the same split: CanUndo of the text while editing,
                    // otherwise the spreadsheet's answer.
                    XamSpreadsheet spreadsheet = (o as SpreadsheetCellEditorBase).Spreadsheet;
                    if (spreadsheet == null || spreadsheet.IsInEditMode)
                        e.CanExecute = ((SpreadsheetCellEditorBase)o).CanUndo;
                    else
                        e.CanExecute = spreadsheet.Implementation.CanExecuteCommand(Core.SpreadsheetCommandType.Undo, e.Parameter, false);

                    e.Handled = true;
                })));

            // Redo mirrors the Undo binding: text redo while editing or without a spreadsheet,
            // otherwise the spreadsheet's Redo command.
            CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetCellEditorBase), new CommandBinding(ApplicationCommands.Redo,
                new ExecutedRoutedEventHandler(
                delegate(object o, ExecutedRoutedEventArgs e)
                {
                    SpreadsheetCellEditorBase editor = o as SpreadsheetCellEditorBase;
                    XamSpreadsheet spreadsheet = editor.Spreadsheet;
                    if (spreadsheet == null || spreadsheet.IsInEditMode)
                        editor.Redo();
                    else
                        spreadsheet.Implementation.ExecuteCommand(Core.SpreadsheetCommandType.Redo, e.Parameter, editor);

                    e.Handled = true;
                }),
                new CanExecuteRoutedEventHandler(
                delegate(object o, CanExecuteRoutedEventArgs e)
                {
                    XamSpreadsheet spreadsheet = (o as SpreadsheetCellEditorBase).Spreadsheet;
                    if (spreadsheet == null || spreadsheet.IsInEditMode)
                        e.CanExecute = ((SpreadsheetCellEditorBase)o).CanRedo;
                    else
                        e.CanExecute = spreadsheet.Implementation.CanExecuteCommand(Core.SpreadsheetCommandType.Redo, e.Parameter, false);

                    e.Handled = true;
                })));

            // When a copy puts data on a DataObject, RTF, XAML and XAML package formats are
            // cancelled. Only plain formats from the editor are stored.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditorBase), DataObject.SettingDataEvent, new DataObjectSettingDataEventHandler(
                delegate(object o, DataObjectSettingDataEventArgs e)
                {
                    if (e.Format == DataFormats.Rtf || e.Format == DataFormats.Xaml || e.Format == DataFormats.XamlPackage)
                    {
                        e.CancelCommand();
                        e.Handled = true;
                    }
                }));

            // When Unicode text is present on the clipboard data, it is chosen as the format to
            // apply, so rich content is pasted as plain text.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditorBase), DataObject.PastingEvent, new DataObjectPastingEventHandler(
                delegate(object o, DataObjectPastingEventArgs e)
                {
                    if (e.DataObject.GetDataPresent(DataFormats.UnicodeText))
                        e.FormatToApply = DataFormats.UnicodeText;
                }));
        }

        /// <summary>
        /// Enter does not insert a line by default. Paste and Alt+Enter raise AcceptsReturn only
        /// for the length of their own operation.
        /// </summary>
        internal SpreadsheetCellEditorBase()
        {
            AcceptsReturn = false;

            // For some reason, by default a Paragraph has a 10 pixel margin by default. We don't want that because it
            // messes up our hit testing calculations. We also don't want to have to change the Margin ourselves, because
            // that could break templates authored for the EditTemplate.
            Style paragraphStyle = new Style(typeof(Paragraph));
            // A Style keyed by the Paragraph type applies implicitly to every Paragraph inside
            // this editor's resource scope. It sets the margin without touching any Margin set in
            // a template.
            paragraphStyle.Setters.Add(new Setter { Property = Paragraph.MarginProperty, Value = new Thickness(0) });
            paragraphStyle.Seal();
            this.Resources.Add(typeof(Paragraph), paragraphStyle);

            // Wire into KeyDown events at a low priority (true for handledEventsToo) so we know when the eventual
            // call to CommandManager.OnCanExecuted has occurred so we can decrement the _inKeyDownCount.
            AddHandler(UIElement.KeyDownEvent,
                new KeyEventHandler(delegate(object o, KeyEventArgs e)
                {
                    // Instance handlers run after the static class handler that incremented the
                    // count, so the key press returns the count to its previous value.
                    _inKeyDownCount--;
                }), true);
        }

        #endregion Constructors

        #region Properties

        #region PUBLIC PROPERTIES

        /// <summary>
        /// When true, keys are forwarded to the spreadsheet even in edit mode, and arrow and
        /// navigation commands are disabled in the editor.
        /// </summary>
        internal bool DisableArrowNavigation
        {
            get;
            set;
        }

        #endregion PUBLIC PROPERTIES

        #region INTERNAL PROPERTIES

        internal abstract SpreadsheetCellEditorType EditorType { get; }

        /// <summary>
        /// While true, the selection stays highlighted after focus loss. It sets local values for
        /// the selection brush and the inactive-highlight property, and clears them when set back
        /// to false.
        /// </summary>
        internal bool IsContextMenuShown
        {
            get { return _isContextMenuShown; }
            set
            {
                if (value != _isContextMenuShown)
                {
                    _isContextMenuShown = value;
                    if (value)
                    {
                        // When a context menu is shown, we need to keep our text selection highlighted even
                        // if we otherwise lost keyboard focus. This works around a .NET bug where the context
                        // menu event fires even if the context menu isn't triggered (i.e. if you right click
                        // somewhere that's already selected, there won't be a context menu, but you'll still
                        // get a focus loss, and the text region will lose its highlight).
                        SetValue(SelectionBrushProperty, SelectionBrush);
                        if (_isInactiveSelectionHighlightEnabledProperty != null)
                            SetValue(_isInactiveSelectionHighlightEnabledProperty, KnownBoxes.TrueBox);
                    }
                    else
                    {
                        // ClearValue removes the local values set above, returning both properties
                        // to their styled or default values.
                        ClearValue(SelectionBrushProperty);
                        if (_isInactiveSelectionHighlightEnabledProperty != null)
                            ClearValue(_isInactiveSelectionHighlightEnabledProperty);
                    }
                }
            }
        }

        /// <summary>
        /// Changing the spreadsheet first disconnects this editor from the old CellEditManager,
        /// then connects it to the new one. Assigning the same instance does nothing.
        /// </summary>
        internal XamSpreadsheet Spreadsheet
        {
            get
            {
                return _spreadsheet;
            }
            set
            {
                if (_spreadsheet != value)
                {
                    if (_spreadsheet != null)
                        _spreadsheet.CellEditManager.OnEditorDisconnected(this);

                    _spreadsheet = value;

                    if (_spreadsheet != null)
                        _spreadsheet.CellEditManager.OnEditorConnected(this);
                }
            }
        }
        #endregion INTERNAL PROPERTIES

        #endregion Properties

        #region Methods

        #region PUBLIC METHODS

        #region OnContextMenuOpening

        /// <summary>
        /// Provides extra logic to ensure that context menu handling is correctly handled.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // Outside a XamSpreadsheet, base behaviour applies. Inside one but not in edit mode,
            // the method returns without handling the event. In edit mode, the spreadsheet may
            // show its own menu, and base runs only if it declines.
            XamSpreadsheet xamSpreadsheet = PresentationUtilities.GetVisualAncestor<XamSpreadsheet>(this);
            if (xamSpreadsheet != null)
            {
                if (!xamSpreadsheet.IsInEditMode)
                    return;

                if (xamSpreadsheet.ShowContextMenu(this, e))
                {
                    e.Handled = true;
                    return;
                }
            }

            base.OnContextMenuOpening(e);
        }

        #endregion OnContextMenuOpening

        #region OnKeyDown

        /// <summary>
        /// Override to handle alt+enter and to route key presses to the spreadsheet when not in edit mode.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Return is only handled for Alt+Enter; a plain Return falls through to base.
            Key key = PresentationUtilities.GetKey(e);
            bool isInEditMode = (this.Spreadsheet != null && this.Spreadsheet.IsInEditMode);

            switch (key)
            {
                case Key.Return:
                    ModifierKeys modifier = PresentationUtilities.GetCurrentModifierKeys();
                    // The modifiers must be exactly Alt, so Ctrl+Alt+Enter is not treated as a
                    // line break. The break is inserted as a paragraph, with AcceptsReturn raised
                    // only for that command.
                    if (isInEditMode && modifier == ModifierKeys.Alt)
                    {
                        SetCurrentValue(TextBoxBase.AcceptsReturnProperty, KnownBoxes.TrueBox);
                        EditingCommands.EnterParagraphBreak.Execute(null, this);
                        // Re-evaluating right away makes the next plain Enter ignored by the text
                        // box again.
                        InvalidateProperty(TextBoxBase.AcceptsReturnProperty);
                        e.Handled = true;
                    }

                    break;
                default:
                    // Any other key goes to Spreadsheet.ProcessKeyDown when not editing, or when
                    // arrow navigation is disabled. The return skips base handling even if the
                    // spreadsheet left the key unhandled.
                    if ((this.DisableArrowNavigation || !isInEditMode) && this.Spreadsheet != null)
                    {
                        this.Spreadsheet.ProcessKeyDown(e);
                        return;
                    }
                    break;
            }

            // Base key handling runs only when the key is still unhandled.
            if (e.Handled)
                return;

            base.OnKeyDown(e);
        }

        #endregion OnKeyDown

        #region OnPreviewKeyDown

        /// <summary>
        /// Provides extra logic to ensure that key handling is correctly handled.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // If performing any kind of mouse operation (such as column/row resizing)
            // then should not allow edit mode to be entered. 
            XamSpreadsheet spreadsheet = this.Spreadsheet;
            // Keys are swallowed while a mouse operation holds capture, so no edit can start
            // mid-resize.
            if (spreadsheet != null && spreadsheet.Implementation.MouseOperationWithCapture != null)
            {
                e.Handled = true;
                return;
            }

            // An IME key press outside edit mode starts editing with content replaced. A refused
            // BeginEdit marks the key handled.
            if (spreadsheet != null && !spreadsheet.IsInEditMode && e.Key == Key.ImeProcessed)
            {
                if (!spreadsheet.CellEditManager.BeginEdit(spreadsheet.ActiveCell.Implementation, true, null, false, false))
                    e.Handled = true;
                else
                    this.SelectAll();
            }

            base.OnPreviewKeyDown(e);
        }

        #endregion OnPreviewKeyDown

        #region OnTextInput

        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            XamSpreadsheet spreadsheet = this.Spreadsheet;
            if (spreadsheet != null && !spreadsheet.IsInEditMode)
            {
                // Empty text, "\r", "\n", "\r\n" and single control characters are swallowed
                // outside edit mode. For example, "\n" is contained in "\r\n", so it is handled,
                // while "a" starts editing.
                if (string.IsNullOrEmpty(e.Text) || "\r\n".Contains(e.Text) || (e.Text.Length == 1 && char.IsControl(e.Text[0])))
                    e.Handled = true;
                else
                {
                    // On success, SelectAll lets base insert the typed character over the whole
                    // existing content.
                    if (!spreadsheet.CellEditManager.BeginEdit(spreadsheet.ActiveCell.Implementation, true, null, false, false))
                        e.Handled = true;
                    else
                        this.SelectAll();
                }
            }

            base.OnTextInput(e);
        }

        #endregion OnTextInput

        #endregion PUBLIC METHODS

        #region INTERNAL METHODS

        #region Private Methods

        /// <summary>
        /// Binding a gesture to NotACommand at class level consumes it without doing anything,
        /// taking it away from the RichTextBox.
        /// </summary>
        private static void DisableEditCommandKeys()
        {
            RoutedUICommand[] commandsToDisable = new RoutedUICommand[]
            {
                EditingCommands.ToggleBold,
                EditingCommands.ToggleBullets,
                EditingCommands.ToggleItalic,
                EditingCommands.ToggleNumbering,
                EditingCommands.ToggleSubscript, EditingCommands.ToggleSuperscript,
                EditingCommands.IncreaseIndentation, EditingCommands.DecreaseIndentation,
                EditingCommands.IncreaseFontSize, EditingCommands.DecreaseFontSize,
                EditingCommands.AlignCenter, EditingCommands.AlignJustify, EditingCommands.AlignLeft, EditingCommands.AlignRight,
            };

            // remove command bindings for specified commands.
            foreach (RoutedUICommand command in commandsToDisable)
            {
                // Each formatting command's default gestures, such as the bold toggle's, are
                // neutralised individually.
                foreach (InputGesture gesture in command.InputGestures)
                {
                    CommandManager.RegisterClassInputBinding(typeof(SpreadsheetCellEditorBase), new InputBinding(ApplicationCommands.NotACommand, gesture));
                }
            }

            // Ctrl plus each top-row digit 0 through 9 is neutralised in the same way.
            Key[] ctrlNumKeysToDisable = new Key[] { Key.D0, Key.D1, Key.D2, Key.D3, Key.D4, Key.D5, Key.D6, Key.D7, Key.D8, Key.D9 };

            // remove command bindings for specified keyboard shortcuts (ctrl+0-9 used primarily by numeric editor)
            foreach (Key key in ctrlNumKeysToDisable)
            {
                CommandManager.RegisterClassInputBinding(typeof(SpreadsheetCellEditorBase), new InputBinding(ApplicationCommands.NotACommand, new KeyGesture(key, ModifierKeys.Control)));
            }

            // remove the tab binding from the text box keyboard shortcut
            CommandManager.RegisterClassInputBinding(typeof(SpreadsheetCellEditorBase), new InputBinding(ApplicationCommands.NotACommand, new KeyGesture(Key.Tab, ModifierKeys.None)));
            // Shift+Tab is neutralised alongside plain Tab.
            CommandManager.RegisterClassInputBinding(typeof(SpreadsheetCellEditorBase), new InputBinding(ApplicationCommands.NotACommand, new KeyGesture(Key.Tab, ModifierKeys.Shift)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static RoutedCommand[] GetInternalRoutedCommands()
        {
            // WPF actually has more editing commands defined than the public ones
            // but they are internal.

            // Get the internal commands
            PropertyInfo[] properties = typeof(EditingCommands).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => typeof(RoutedCommand).IsAssignableFrom(p.PropertyType))
                .ToArray();

            // Collects only the named non-public EditingCommands properties below. Any other
            // internal command is left alone, and a missing name is simply not added.
            List<RoutedCommand> enabledCommands = new List<RoutedCommand>();

            foreach (PropertyInfo info in properties)
            {
                string name = info.Name;
                switch (name)
                {
                    case "Space":
                    case "ShiftSpace":

                    // window up down
                    case "MoveToWindowTop":
                    case "MoveToWindowBottom":
                    case "SelectToWindowTop":
                    case "SelectToWindowBottom":

                    // column start end
                    case "MoveToColumnStart":
                    case "SelectToColumnStart":
                    case "MoveToColumnEnd":
                    case "SelectToColumnEnd":

                    // reset format
                    case "ResetFormat":
                        // The properties are static, so they are read with a null instance.
                        enabledCommands.Add((RoutedCommand)info.GetValue(null, null));
                        break;
                    default: break;
                }
            }

            return enabledCommands.ToArray();
        }

        /// <summary>
        /// When the editor should not move its caret, the command is reported unavailable and
        /// handled, but routing continues. Otherwise e is left untouched, so the RichTextBox's own
        /// binding decides.
        /// </summary>
        private static void OnCanExecuteArrowCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            SpreadsheetCellEditorBase textbox = sender as SpreadsheetCellEditorBase;
            // && binds tighter than ||, so this reads: arrow navigation disabled, or a spreadsheet
            // is attached and not editing. With no spreadsheet and navigation enabled, the caret
            // moves normally.
            if (textbox.DisableArrowNavigation || textbox.Spreadsheet != null && !textbox.Spreadsheet.IsInEditMode)
            {
                e.CanExecute = false;
                e.ContinueRouting = true;
                e.Handled = true;
            }
        }

        private static void RegisterArrowCommandHandler(Type classType, CanExecuteRoutedEventHandler canExecuteHandler)
        {
            // The EditingCommands.Move* have a KeyBinding to the ArrowKey commands
            // we also need to route those commands around the XamSpreadsheet so we cannot
            // just route the DirectionalArrowKeys.
            RoutedUICommand[] routedCommands = new RoutedUICommand[]
            {
                EditingCommands.SelectDownByLine, EditingCommands.SelectUpByLine,
                EditingCommands.SelectRightByCharacter, EditingCommands.SelectLeftByCharacter,
                EditingCommands.SelectDownByParagraph, EditingCommands.SelectUpByParagraph,
                EditingCommands.SelectRightByWord, EditingCommands.SelectLeftByWord,
                EditingCommands.MoveLeftByCharacter, EditingCommands.MoveRightByCharacter,
                EditingCommands.MoveDownByLine, EditingCommands.MoveUpByLine,
                EditingCommands.MoveLeftByWord, EditingCommands.MoveRightByWord,
                EditingCommands.MoveUpByParagraph, EditingCommands.MoveDownByParagraph,
                EditingCommands.MoveToDocumentStart, EditingCommands.MoveToLineStart, 
                EditingCommands.SelectToDocumentStart, EditingCommands.SelectToLineStart,
                EditingCommands.MoveToDocumentEnd, EditingCommands.MoveToLineEnd, 
                EditingCommands.SelectToDocumentEnd, EditingCommands.SelectToLineEnd,
                EditingCommands.MoveDownByPage, EditingCommands.MoveUpByPage, 
                EditingCommands.SelectDownByPage, EditingCommands.SelectUpByPage,
            };

            // Each binding has only a CanExecute handler. Execution stays with the RichTextBox
            // when the command is allowed.
            foreach (RoutedCommand command in routedCommands)
                CommandManager.RegisterClassCommandBinding(classType, new CommandBinding(command, null, canExecuteHandler));

            // Stays null if the reflection call throws, in which case only the public commands
            // above are covered.
            RoutedCommand[] wpfCmds = null;
            try
            {
                wpfCmds = SpreadsheetCellEditorBase.GetInternalRoutedCommands();
            }
            catch
            {
                // GetInternalRoutedCommands uses reflection to access WPF specific non-public properties.
                // If any problems are encountered then wpfCmds will be null.
            }

            if (wpfCmds != null)
            {
                foreach (RoutedCommand command in wpfCmds)
                    CommandManager.RegisterClassCommandBinding(classType, new CommandBinding(command, null, canExecuteHandler));
            }
        }

        #endregion Private Methods

        #endregion INTERNAL METHODS

        #endregion Methods
    }
}
