/*
 * Carries the details of a prompt raised for a spreadsheet condition: the trigger, the text to
 * show, an optional exception and context object, and whether the prompt may be cancelled. The
 * constructor resolves the message once. An explicit message wins; otherwise a resource string
 * named for the trigger is used, then the exception's Message, and otherwise the message is null.
 * Cancel, Caption, DisplayMessage and Message stay writable after construction.
 * DisplayMessageResolved combines the display flag with the final message text.
 */
using System;
using Infragistics;


using Infragistics.Documents.Excel;





namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Trigger, Context, Exception and AllowCancel are fixed once the constructor returns.
    /// </summary>
    internal class SpreadsheetUserPromptInfo
    {
        /// <summary>
        /// DisplayMessage starts true and Cancel starts false. The message, exception, context and
        /// allowCancel arguments are all optional.
        /// </summary>
        internal SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger trigger, string message = null, Exception exception = null, object context = null, bool allowCancel = false)
        {
            this.Trigger = trigger;
            this.Exception = exception;
            this.Context = context;
            this.DisplayMessage = true;
            this.AllowCancel = allowCancel;
            // An empty string is not null, so passing "" keeps an empty message and makes
            // DisplayMessageResolved false.
            if (message == null)
            {
                string messageName = null;
                // Triggers with no case here leave messageName null, so their text comes from the
                // exception or stays null.
                switch (trigger)
                {
                    case SpreadsheetUserPromptTrigger.DeletingWorksheets:
                        messageName = "DeleteWorksheets_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections:
                        messageName = "InvalidCommand_MixedSelection_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections:
                        messageName = "InvalidCommand_OverlappingSelection_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidNameBoxValue:
                        messageName = "InvalidNameBoxValue_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.PasteCellRangeSize:
                        messageName = "PasteError_CellRangeSize_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.PasteMultipleSourceAndTargetRanges:
                        messageName = "PasteError_MultipleSourceAndTargetRanges_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.PasteInvalidSourceRanges:
                        messageName = "PasteError_InvalidSourceRanges_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.PasteInvalidSheetCount:
                        messageName = "PasteError_InvalidSelectedSheetCount_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.PasteIntersectsMergedCells:
                        messageName = "PasteError_IntersectsMergedCells_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.PasteMultipleSheetsTables:
                        messageName = "PasteError_MultipleSheetTables_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.IntersectsMergedCells:
                        messageName = "Error_IntersectsMergedCells_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.CopyInvalidRanges:
                        messageName = "CopyError_InvalidSelection_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidCommandForMultipleSelections:
                        messageName = "InvalidCommand_MultipleSelection_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.TableChangeWithMultipleSelectedSheets:
                        messageName = "InvalidCommand_TableChangeWithMultipleSheetSelection_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidHyperlinkAddress:
                        messageName = "Error_InvalidHyperlinkAddress_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidHyperlinkReference:
                        messageName = "Error_InvalidHyperlinkReference_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange:
                        messageName = "Error_InvalidProtectedWorksheetChange_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.NoSingleAllowedEditRange:
                        messageName = "Error_NoSingleAllowedEditRange_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidArrayFormulaLockedState:
                        messageName = "Error_InvalidArrayFormulaLockedState_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.ChangePartOfDataTable:
                        messageName = "Error_ChangePartOfDataTableError_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.DeletingLockedColumnCells:
                        messageName = "Error_DeletingLockedColumnCells_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.DeletingLockedRowCells:
                        messageName = "Error_DeletingLockedRowCells_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.LargePasteOperation:
                        messageName = "Error_LargePasteOperation_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.InvalidSortOrFilterRange:
                        messageName = "Error_InvalidSortOrFilterRange_Message";
                        break;
                    case SpreadsheetUserPromptTrigger.LargeCopyOperation:
                        messageName = "Error_LargeOperation_Message";
                        break;
                }

                // Example: a DeletingWorksheets prompt that also has an exception still shows the
                // resource text, because a named trigger takes precedence over exception.Message.
                if (messageName != null)
                {
                    message = SpreadsheetUtilities.GetResourceString(null, messageName);
                }
                else if (exception != null)
                {
                    message = exception.Message;
                }
            }
            // Message can remain null when neither the trigger nor an exception supplies text.
            this.Message = message;
        }

        internal bool AllowCancel { get; private set; }
        /// <summary>
        /// Writable after construction. The constructor leaves it false whatever allowCancel is.
        /// </summary>
        internal bool Cancel { get; set; }
        internal string Caption { get; set; }
        internal object Context { get; private set; }
        /// <summary>
        /// The constructor sets this to true; whether text is actually shown also depends on
        /// Message.
        /// </summary>
        internal bool DisplayMessage { get; set; }
        /// <summary>
        /// True only when display is requested and the text is non-empty. For example,
        /// DisplayMessage true with a null Message gives false.
        /// </summary>
        internal bool DisplayMessageResolved { get { return this.DisplayMessage && !string.IsNullOrEmpty(this.Message); } }
        internal Exception Exception { get; private set; }
        internal string Message { get; set; }
        internal SpreadsheetUserPromptTrigger Trigger { get; private set; }
    }
}
