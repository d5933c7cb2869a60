/*
 * Static helpers shared by the rich text editor. They map document offsets onto laid-out lines and
 * paragraph ends, keep sizes, extents and clip rectangles within usable bounds, and wrap text and
 * paragraph edits in undo transactions. The edit helpers follow one order: they start undo
 * logging, ask the view to keep the caret line visible after the next layout, and open an
 * EditorUndoTransaction on the document's UndoManager. They then edit, commit on empty error text
 * or roll back otherwise, and finally tell RichTextEditorCommand sources to re-query CanExecute.
 */
using System;
using System.Text;
using Infragistics.Documents;
using Infragistics.Documents.RichText;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Undo;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Media;
using System.Diagnostics;
using System.Windows.Data;
using System.Windows.Documents;
using Infragistics.Controls.Menus;
using Hyperlink = Infragistics.Documents.RichText.Hyperlink;
using Infragistics;
using Infragistics.Controls.Internal;

namespace Infragistics.Controls.Editors
{
    // static class that contains utility methods used by the various classes in this namespace and 
    // elsewhere in the component
    internal static class RichTextEditorUtilities
    {
        /// <summary>
        /// An offset on the boundary between two wrapped lines belongs to the later line, so it is
        /// moved back by one to sit at the end of the earlier line. It finds the lines holding
        /// documentOffset and documentOffset - 1, and computes where the earlier line ends as its
        /// start plus its offset count. Example: the earlier line starts at 10 and spans 5 offsets,
        /// so it ends at 15; if offset 15 lies on a different line than offset 14, the result is
        /// 14. Any other offset is returned unchanged.
        /// </summary>
        internal static int AdjustDocumentOffsetForNewLine(int documentOffset, RichDocumentView documentView)
        {
            ILayoutBlock layoutBlock;
            IRichTextLine richTextLine;
            if (documentView.LayoutBlockLineFromDocumentOffset(documentOffset, out layoutBlock, out richTextLine))
            {
                ILayoutBlock previousLayoutBlock;
                IRichTextLine previousRichTextLine;
                bool previousLayoutPortionFound = documentView.LayoutBlockLineFromDocumentOffset(documentOffset - 1, out previousLayoutBlock, out previousRichTextLine);
                ILayoutNodeWithLines parentLayoutNode = previousLayoutBlock as ILayoutNodeWithLines;
                if (previousLayoutPortionFound && parentLayoutNode != null)
                {
                    int documentOffsetOfRichTextLine = GetDocumentOffsetOfRichTextLine(previousRichTextLine,
                        previousLayoutBlock as ParagraphLayoutNode) + parentLayoutNode.GetDocumentOffsetCountOfLine(previousRichTextLine);
                    // The local function captures richTextLine, previousRichTextLine and the
                    // computed end offset from the enclosing scope.
                    if (requiresDocumentOffsetAdjustment())
                        return documentOffset - 1;

                    bool requiresDocumentOffsetAdjustment()
                    {
                        return richTextLine != previousRichTextLine && documentOffset == documentOffsetOfRichTextLine;
                    }
                }
            }
            return documentOffset;
        }
        /// <summary>
        /// The zero-length span at documentOffset - 1 (clamped to 0) selects the paragraphs around
        /// that position. If documentOffset equals a paragraph's end (its start plus
        /// AggregateOffsetCount), one is subtracted, and the loop stops after the first match.
        /// Example: a paragraph at 0 with 6 offsets maps offset 6 to 5.
        /// </summary>
        internal static int AdjustDocumentOffsetForParagraphMark(int documentOffset, RichTextDocument document)
        {
            int parmSubtraction = 0;
            DocumentSpan testSpan = new DocumentSpan(Math.Max(0, documentOffset - 1), 0);
            foreach (ParagraphNode paragraph in document.GetParagraphs(testSpan))
            {
                int paragraphEnd = paragraph.GetDocumentOffset() + paragraph.AggregateOffsetCount;
                if (documentOffset == paragraphEnd)
                {
                    parmSubtraction = 1;
                    break;
                }
            }
            return documentOffset - parmSubtraction;
        }
        internal static Point AdjustPointForYCusp(Point point)
        {
            // When hit-testing locations, we want to the actual cursor point's y because it will put the user exactly where we want.
            // But when calculating where the caret should be drawn, the caret does not match with the cursor exactly so we need a little
            // cusp.
            return new Point(point.X, point.Y + 1);
        }
        /// <summary>
        /// Setting Source makes the property path resolve against sourceObject instead of the
        /// target's DataContext.
        /// </summary>
        internal static void CreateAndSetBindingOnElement(object sourceObject, FrameworkElement targetElement, string sourceProperty, DependencyProperty targetProperty, System.Windows.Data.BindingMode bindingMode)
        {
            Binding adjustedContentOffsetXBinding = new Binding(sourceProperty);
            adjustedContentOffsetXBinding.Source = sourceObject;
            adjustedContentOffsetXBinding.Mode = bindingMode;
            targetElement.SetBinding(targetProperty, adjustedContentOffsetXBinding);
        }
        /// <summary>
        /// MessageBoxImage.Hand shows the standard error icon, and the box has only an OK button.
        /// </summary>
        internal static void DisplayErrorMessage(string title, string message)
        {
            MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Hand); 
        }
        
        // For assistance in performance optimization, we may need to display stopwatch results.  This method is provided
        // here as a pluggable way to get to these results.
        internal static void DisplayStopwatchResult(TimeSpan ts, string resultMessage)
        {
            // Formats as hours:minutes:seconds.hundredths, where the hundredths come from integer
            // division of the milliseconds by 10. Example: 1 second 234 ms gives "00:00:01.23".
            string elaspedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes,ts.Seconds, ts.Milliseconds / 10);
        }
        /// <summary>
        /// Exact equality is checked first, so equal infinities count as close. Otherwise the
        /// tolerance is double machine epsilon scaled by the summed magnitudes plus 10, and the 10
        /// keeps the tolerance above zero near zero. Example: 1.0 vs 1.0 + 1e-15 gives epsilon of
        /// about 2.66e-15, so they are close.
        /// </summary>
        internal static bool DoublesAreClose(double value1, double value2)
        {
            if (value1 == value2)
                return true;

            double epsilon = (Math.Abs(value1) + Math.Abs(value2) + 10.0) * 2.2204460492503131E-16;
            double delta = value1 - value2;
            return ((-epsilon) < delta) && (epsilon > delta);
        }
        /// <summary>
        /// Clamps into 0..AggregateOffsetCount - 1. Example: with 20 offsets, 25 becomes 19. With a
        /// count of 0 the first step yields -1, and Math.Max then returns 0.
        /// </summary>
        internal static int EnsureOffsetIsValid(int documentOffset, RichTextDocument document)
        {
            int ensuredDocumentOffset = documentOffset;
            // ensure that index isn't in the trailing \r 
            int rootNodeAggregateOffsetCount =  document.RootNode.AggregateOffsetCount;
            if (ensuredDocumentOffset >= rootNodeAggregateOffsetCount)
                ensuredDocumentOffset = rootNodeAggregateOffsetCount - 1;

            // ensure that the offset is not negative
            ensuredDocumentOffset = Math.Max(0, ensuredDocumentOffset);
            return ensuredDocumentOffset;
        }
        internal static FontWeight FontWeightFromIsBold(bool isBold)
        {
            if (!isBold)
                return FontWeights.Normal;

            return FontWeights.Bold;
        }
        internal static FontStyle FontStyleFromIsItalic(bool isItalic)
        {
            if (!isItalic)
                return FontStyles.Normal;

            return FontStyles.Italic;
        }
        /// <summary>
        /// Only a ContentElementClippingHost contributes a value; any other host, including null,
        /// yields 0. That value is its layout block's overall Y offset in logical pixels,
        /// optionally reduced by the view's vertical offset to move it into view coordinates.
        /// </summary>
        internal static double GetContentElementHostOffsetYAdjustment(IContentElementHost contentElementHost, RichDocumentView documentView, bool subtractVerticalViewOffset = true)
        {
            ContentElementClippingHost clippingHost = contentElementHost as ContentElementClippingHost;
            if (clippingHost != null)
            {
                double overallTopOffset = clippingHost.LayoutBlock.OverallOffsetY.LogicalPixels;
                if (subtractVerticalViewOffset)
                {
                    overallTopOffset -= documentView.VerticalViewOffset;
                }

                return overallTopOffset;
            }

            return 0.0;
        }
        /// <summary>
        /// The start is the paragraph node's document offset plus its prefix offset count, plus the
        /// offset counts of every line before the given one. Example: a paragraph at 40 with a
        /// prefix of 1 and earlier lines of 8 and 6 offsets puts the third line at 55.
        /// </summary>
        internal static int GetDocumentOffsetOfRichTextLine(IRichTextLine line, ParagraphLayoutNode paragraph)
        {
            int indexOfLine = paragraph.GetIndexOfLine(line);
            int offsetCount = paragraph.DocumentNode.GetDocumentOffset() + paragraph.DocumentNode.PrefixOffsetCount;

            for (int i = 0; i < indexOfLine; i++)
            {
                IRichTextLine currentLine = paragraph.GetLineAtIndex(i);
                offsetCount += paragraph.GetDocumentOffsetCountOfLine(currentLine, false, true);
            }

            return offsetCount;
        }
        /// <summary>
        /// Walks up the visual tree to the nearest RichDocumentViewPresenter. If there is none, it
        /// throws InvalidOperationException with a localized message naming the element's type.
        /// </summary>
        internal static RichDocumentView GetDocumentViewForElement(FrameworkElement element)
        {
            var richDocumentViewPresenter = PresentationUtilities.GetVisualAncestor<RichDocumentViewPresenter>(element, null, null);
            if (richDocumentViewPresenter == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_RichDocumentViewPresenterNotFound", element.GetType().Name));

            return richDocumentViewPresenter.DocumentView;
        }
        /// <summary>
        /// A cell whose document node spans fewer than two offsets is treated as empty.
        /// </summary>
        internal static bool GetIsTableCellEmpty(TableCellLayoutNode tableCellLayoutNode)
        {
            return tableCellLayoutNode.DocumentNode.AggregateOffsetCount < 2;
        }
        /// <summary>
        /// The default size must be finite and a number, and the CoreUtilities validators check
        /// this before any fallback happens. Each dimension of the preferred size falls back
        /// independently. Example: preferred (NaN, 30) with default (100, 20) gives (100, 30).
        /// </summary>
        internal static Size GetNonNanSize(Size preferredSize, Size defaultSize)
        {
            // If the height or width is NaN, use the default size.
            Infragistics.CoreUtilities.ValidateIsNotInfinity(defaultSize.Width);
            Infragistics.CoreUtilities.ValidateIsNotNan(defaultSize.Width);
            Infragistics.CoreUtilities.ValidateIsNotInfinity(defaultSize.Height);
            Infragistics.CoreUtilities.ValidateIsNotNan(defaultSize.Height);

            double width = 0.0;
            double height = 0.0;
            if (double.IsNaN(preferredSize.Width) || double.IsInfinity(preferredSize.Width))
            {
                // Use the default size if the width is NaN or Infinity.
                width = defaultSize.Width;
            }
            else
            {
                width = preferredSize.Width;
            }

            if (double.IsNaN(preferredSize.Height) || double.IsInfinity(preferredSize.Height))
            {
                // Use the default size if the height is NaN or Infinity.
                height = defaultSize.Height;
            }
            else
            {
                height = preferredSize.Height;
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Thin wrappers over SR for looking up this assembly's resource strings, with optional
        /// format arguments.
        /// </summary>
        internal static string GetString(string name)
        {
            return SR.GetString(name);
        }
        internal static string GetString(string name, params object[] args)
        {
            return SR.GetString(name, args);
        }
        /// <summary>
        /// The caret is moved to the input-adjusted offset before inserting, but InsertParagraph
        /// receives the original versioned offset. The returned error text is empty on success, and
        /// on failure the transaction is rolled back. CanExecute is re-queried in both cases.
        /// </summary>
        internal static string InsertParagraphHelper(RichDocumentView documentView, RichTextDocument document, VersionedDocumentOffset caretDocumentOffset)
        {
            // Turn on undo first so it isn't trumped by loading of TOC and validation for example.
            documentView.RichTextEditor.StartUndoLogging();
            documentView.VerifyLineWithCaretIsFullyInViewAfterNextLayout();
            documentView.MakeCaretPositionPreferredAfterNextLayout();
            EditorUndoTransaction transaction = new EditorUndoTransaction(document, documentView, caretDocumentOffset, null);
            document.UndoManager.StartTransaction(transaction);
            int caretInsertionOffset = document.AdjustDocumentOffsetForInput(caretDocumentOffset.Offset);
            documentView.Caret.SetDocumentOffset(caretInsertionOffset, true, true);
            documentView.VerifyLineWithCaretIsFullyInViewAfterNextLayout();
            string errorText = string.Empty;
            document.InsertParagraph(caretDocumentOffset, out errorText, true);
            if (string.IsNullOrEmpty(errorText))
            {
                transaction.Commit();
            }
            else
            {
                transaction.Rollback();
            }

            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
            return errorText;
        }
        internal static void InsertTextHelper(RichDocumentView documentView, RichTextDocument document, VersionedDocumentOffset caretDocumentOffset, string text,
            CharacterSettings characterSettings = null, string runStyleId = null)
        {
            // Turn on undo first so it isn't trumped by loading of TOC and validation for example.
            documentView.RichTextEditor.StartUndoLogging();

            documentView.VerifyLineWithCaretIsFullyInViewAfterNextLayout();
            documentView.MakeCaretPositionPreferredAfterNextLayout();
            EditorUndoTransaction transaction = new EditorUndoTransaction(document, documentView, caretDocumentOffset, null);
            document.UndoManager.StartTransaction(transaction);
            int caretInsertionOffset = document.AdjustDocumentOffsetForInput(caretDocumentOffset.Offset);
            documentView.Caret.SetDocumentOffset(caretInsertionOffset, true, true);

            // Add the merged settings in the pending character settings to ensure that characters added are formatted in a way that marked as pending.
            CharacterSettings explicitSettings = Utilities.MergeThreeLazy<CharacterSettings>(null, documentView.Selection.PendingCharacterSettings, characterSettings);
            
            string errorText = string.Empty;
            // The merged settings combine the selection's pending character settings with the
            // caller's settings. The final flag is true only when the caller passed no
            // characterSettings.
            document.InsertText(caretDocumentOffset.Offset, text, ref errorText, explicitSettings, runStyleId, characterSettings == null);
            if (string.IsNullOrEmpty(errorText))
            {
                transaction.Commit();
            }
            else
            {
                transaction.Rollback();
            }

            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }
        /// <summary>
        /// Writes through Debugger.Log only when a debugger is attached and logging is enabled;
        /// otherwise the message is dropped.
        /// </summary>
        internal static void LogDebuggerError(int level, string category, string message)
        {
            if (Debugger.IsAttached && Debugger.IsLogging())
            {
                Debugger.Log(level, category, message);
            }
        }
        
        internal static string PrependHttpToAddressIfAppropriate(string address)
        {
            if (address.Length >= "http://".Length && address.Substring(0, "http://".Length).ToLower() != "http://" &&
                address.Length >= "https://".Length && address.Substring(0, "https://".Length).ToLower() != "https://")
            {
                return "http://" + address;
            }

            return address;
        }
        internal static void ReplaceTextHelper(RichDocumentView documentView, RichTextDocument document, VersionedDocumentOffset caretDocumentOffset, string text, DocumentSpan span,
            CharacterSettings characterSettings = null, string runStyleId = null)
        {
            // Turn on undo first so it isn't trumped by loading of TOC and validation for example.
            documentView.RichTextEditor.StartUndoLogging();

            int rootNodeAggregateOffsetCount =   document.RootNode.AggregateOffsetCount;
            // Returns without editing when the span both ends past the document and starts at or
            // after its end. Example: with 50 offsets, a span from 50 to 52 is ignored. Undo
            // logging has already started by then, but no transaction is opened.
            if (span.End > rootNodeAggregateOffsetCount &&
                rootNodeAggregateOffsetCount - span.Start <= 0)
			{
                return;
			}

            documentView.VerifyLineWithCaretIsFullyInViewAfterNextLayout();
            documentView.MakeCaretPositionPreferredAfterNextLayout();

            EditorUndoTransaction transaction = new EditorUndoTransaction(document, documentView, caretDocumentOffset, null);
            document.UndoManager.StartTransaction(transaction);
            string errorText = string.Empty;

            // Unlike the insert helpers, this does not move the caret; caretDocumentOffset is used
            // only to build the transaction.
            document.ReplaceContents(span, text, ref errorText);
            if (string.IsNullOrEmpty(errorText))
            {
                transaction.Commit();
            }
            else
            {
                transaction.Rollback();
            }

            Infragistics.CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }
        
        /// <summary>
        /// A new RectangleGeometry anchored at the origin is assigned only when there is no clip or
        /// its size differs, so repeated layout passes with the same size reuse the existing
        /// geometry. An existing Clip is read as a RectangleGeometry.
        /// </summary>
        internal static void SetRectangleClipIfNecessary(FrameworkElement element, Size elementSize)
        {
            bool needToCreateClipRectangle = false;
            if (element.Clip == null)
                needToCreateClipRectangle = true;
            else
            {
                Rect elementClipRectangle = ((RectangleGeometry)element.Clip).Rect;
                if (elementClipRectangle.Width != elementSize.Width || elementClipRectangle.Height != elementSize.Height)
                    needToCreateClipRectangle = true;
            }

            if (needToCreateClipRectangle)
            {
                RectangleGeometry rectangleGeometry = new RectangleGeometry();
                rectangleGeometry.Rect = new Rect(new Point(0.0, 0.0), elementSize);

                element.Clip = rectangleGeometry;
            }
        }
        

        /// <summary>
        /// Does nothing when the editor has no document, when it resolves as read-only, or when
        /// undo is disabled.
        /// </summary>
        internal static void StartUndoLogging(this XamRichTextEditor richTextEditor)
        {
            // Document may be null
            if (richTextEditor.Document == null)
                return;

            if (!richTextEditor.IsReadOnlyResolved && richTextEditor.IsUndoEnabled)
                richTextEditor.Document.StartUndoLogging();
        }

        
        /// <summary>
        /// Caps an Extent at XamRichTextEditor.ExtentMax; smaller values pass through unchanged.
        /// </summary>
        internal static Extent ValidateMaxExtent(Extent extent)
        {
            if (extent > XamRichTextEditor.ExtentMax)
                return XamRichTextEditor.ExtentMax;

            return extent;
        }
        /// <summary>
        /// Applies the per-dimension cap below so a measure constraint never carries infinity or
        /// exceeds ExtentMax.
        /// </summary>
        internal static Size ValidateMaxSizeForMeasure(Size size)
        {
            return new Size(ValidateMaxDoubleForMeasure(size.Width), ValidateMaxDoubleForMeasure(size.Height));
        }
        /// <summary>
        /// Both positive and negative infinity map to ExtentMax in logical pixels, as do finite
        /// values above it. NaN fails both tests and is returned unchanged. Example: an infinite
        /// available width during measure becomes ExtentMax.LogicalPixels.
        /// </summary>
        internal static double ValidateMaxDoubleForMeasure(double doubleValue)
        {
            if (double.IsInfinity(doubleValue))
            {
                return XamRichTextEditor.ExtentMax.LogicalPixels;
            }

            if (doubleValue > XamRichTextEditor.ExtentMax.LogicalPixels)
            {
                return XamRichTextEditor.ExtentMax.LogicalPixels;
            }

            return doubleValue;
        }
    }
}
