/*
 * Keeps the document's text, snapshots, undo history, language services and parse results in step
 * as the text changes. Replace, delete, indent/outdent, replace-all and auto-casing each build a
 * new token buffer and pass it to CreateNextSnapshot. That method raises TextChanging, swaps in
 * the new buffer and snapshot, cancels any running parse, records the undo unit and raises
 * TextChanged. Loading and language changes rebuild the buffer and clear history, and a language
 * change also refreshes the parser and the cached tagger providers. Parsing runs inline through
 * ProcessParse or on one shared background worker, which delays, orders and replays per-document
 * requests and hands results back through OnParseAsyncCompleted. _isUpdating rejects nested edits,
 * _syncRoot guards content swaps and _syncParseRoot keeps two parses of one document from
 * overlapping.
 */
namespace Infragistics.Documents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Threading;
    using Infragistics.Documents.Lexing;
    using Infragistics.Documents.Parsing;
    using Infragistics.Documents.Parsing.ErrorHandling;
    using Infragistics.Undo;

    public partial class TextDocument
    {
        /// <summary>
        /// Shared by every TextDocument, so one worker thread serves the parse requests of all
        /// documents in priority order.
        /// </summary>
        private static TextDocumentBackgroundWorker _BackgroundWorker = new TextDocumentBackgroundWorker();

        /// <summary>
        /// Applies the auto-casing that the token buffer has deferred for one line. The result is
        /// committed as a normal undoable change, so the user can undo the recasing separately from
        /// the edit that caused it.
        /// </summary>
        private void AutoCasePreviouslyEditedLine()
        {
            // Cheap check outside the lock; it is repeated at the next check under the lock
            // because another thread may have consumed the pending index in between.
            if (null == this._tokenBuffer || !_tokenBuffer.PendingAutoCaseLineIndex.HasValue)
                return;

            lock (this._syncRoot)
            {
                if (!_tokenBuffer.PendingAutoCaseLineIndex.HasValue)
                    return;

                int lineIndex = _tokenBuffer.PendingAutoCaseLineIndex.Value;
                // The pending index is cleared before the mode check, so a deferred line is used
                // up even when auto-casing has been switched off in the meantime.
                _tokenBuffer.PendingAutoCaseLineIndex = null;

                // do nothing if casing isn't enabled
                if (this.AutoCasingMode == TextDocumentAutoCasingMode.None)
                    return;

                // info supplies the line's overall offset for the undo change; the internal line
                // is what actually gets recased.
                var info = this._tokenBuffer.GetLineAtIndex(lineIndex);
                var internalInfo = info.LineInfoInternal;

                // autocase
                var updatedLine = internalInfo.AutoCaseTokens(_language.Grammar);

                // AutoCaseTokens returns the same instance when no token changed case, so no
                // snapshot or undo unit is produced in that case.
                if (object.ReferenceEquals(updatedLine, internalInfo))
                    return;

                // The old and new line texts become the two sides of the replace change, which
                // lets undo restore the original casing at the line's offset.
                var originalBuilder = new StringBuilder();
                internalInfo.GetText(originalBuilder);

                StringBuilder autocasedBuilder = new StringBuilder();
                updatedLine.GetText(autocasedBuilder);

                // produce the buffer
                var buffer = this._tokenBuffer.ReplaceLines(lineIndex, 1, new ILineInfo[] { updatedLine });

                // create the undo unit
                var change = new TextChangeReplace(autocasedBuilder.ToString(), originalBuilder.ToString(), info.OverallOffset, true);
                // false is the flag that ReplaceHelper fills from _isIndenting, so this recasing
                // is not marked as an indent.
                var undoUnit = new TextDocumentUndoUnit(this, change, false);

                // Source is Change, so TextChanging handlers may cancel the recasing like any
                // edit; in that case the pending index has already been cleared and the line is
                // not retried.
                this.CreateNextSnapshot(TextChangeSource.Change, buffer, undoUnit, new TextChange[] { new TextChange(buffer, this._tokenBuffer, change) });
            }
        }

        /// <summary>
        /// Clears _isUpdating. CreateNextSnapshot calls this before raising TextChanged, so
        /// TextChanged handlers can start new edits without VerifyNotUpdating throwing. Those edits
        /// happen while the caller's finally block is still pending.
        /// </summary>
        private void BumpVersion(bool raiseEvent = true)
        {
            // Resets the flag even while an Insert, Replace or Delete is still inside its try
            // block; that block resets it again in its own finally.
            this._isUpdating = false;

            if (raiseEvent)
            {
                this.RaisePropertyChanged("CurrentSnapshot");
            }
        }

        /// <summary>
        /// Raises FileName only on a real change, so loading from a stream when no name is set is
        /// silent.
        /// </summary>
        private void ClearFileName()
        {
            if (_fileName != null)
            {
                _fileName = null;
                this.RaisePropertyChanged("FileName");
            }
        }

        /// <summary>
        /// Commits newBuffer as the document content. It returns false without changing anything
        /// when a TextChanging handler cancels a cancellable change; otherwise it returns true
        /// after the TextChanged and CurrentSnapshot notifications.
        /// </summary>
        private bool CreateNextSnapshot(TextChangeSource source, TokenLineBufferInternal newBuffer, UndoUnit undoUnit, IList<TextChange> changes)
        {
            // Kept so TextChanged can report the snapshot that was current before the swap.
            TextDocumentSnapshot oldSnapshot = this._currentSnapshot;
            // The snapshot is built before TextChanging so handlers can compare the old and new
            // content side by side.
            TextDocumentSnapshot newSnapshot = new TextDocumentSnapshot(this, newBuffer, true);

            // Raise the TextChanging event (synchronously) before the change is applied. This allows the taggers 
            // to snapshot the document before the modification is completed, which is important if they are to 
            // provide document highlighting.
            TextChangingEventArgs changingArgs = new TextChangingEventArgs(changes, _currentSnapshot, newSnapshot, source);
            RaiseTextChanging(changingArgs);

            // If requested to cancel and this is cancellable, abandon the change.
            //
            if (changingArgs.CanCancel && changingArgs.Cancel)
            {
                return false;
            }

            // Buffer and snapshot are swapped together; CurrentSnapshot only rebuilds a snapshot
            // when _currentSnapshot is null, so a mismatched pair would persist.
            _tokenBuffer = newBuffer;
            _currentSnapshot = newSnapshot;

            // The text in the document has changed so any parse of the old content should be aborted.
            //
            this._parser.IsCanceled = true;

            // Links the new version to the old one with the changes; OnParseAsyncCompleted and the
            // SyntaxTree setter later walk this chain of versions.
            this._currentSnapshot.InitializeVersion(oldSnapshot, source, changes);

            // With no tree and no background parse waiting, nothing needs this version to keep its
            // snapshot, so the reference is dropped.
            if (this._syntaxTree == null && !this._asyncParsePending)
                this._currentSnapshot.Version.InitializeSnapshot(null);

            // Take care of the book-keeping
            BumpVersion(false);

            // Always call the add change even if the previous snapshot is null.
            UndoManager.AddChange(undoUnit);

            // Reads CurrentSnapshot rather than newSnapshot; both are the same object unless a
            // handler on another path has already replaced it.
            TextChangedEventArgs args = new TextChangedEventArgs(changes, oldSnapshot, CurrentSnapshot, source);
            RaiseTextChanged(args);

            // Raised after TextChanged because BumpVersion was told not to raise it.
            RaisePropertyChanged("CurrentSnapshot");

            return true;
        }

        /// <summary>
        /// Replaces only the first search hit. The result pairs the span found in the old snapshot
        /// with the span of the inserted text in the new one; if nothing matched or the change was
        /// cancelled, the search result is returned unchanged.
        /// </summary>
        private TextSearchResultInfo FindReplaceHelper(string newText, TextSearchCriteria criteria, TextSpan? span, int startOffset, bool wrapIfNotFound)
        {
            // Both checks run before _isUpdating is set, so a read-only or busy document throws
            // without touching the flag.
            this.VerifyModifiable();
            this.VerifyNotUpdating();

            // ReplaceHelper is called directly below because the public Replace would fail
            // VerifyNotUpdating while this flag is set.
            this._isUpdating = true;

            lock (this._syncRoot)
            {
                try
                {
                    TextDocumentSnapshot snapshot = this.CurrentSnapshot;

                    TextSearchResultInfo searchResult = snapshot.Find(criteria, startOffset, wrapIfNotFound, span);

                    if (searchResult.Results.Count == 0)
                        return searchResult;

                    SnapshotSpan result = searchResult.Results[0].SpanFound;

                    // The replace works on offsets of the snapshot that was searched; that is
                    // still the current snapshot while the lock is held.
                    this.ReplaceHelper(result.Start, result.Length, newText, TextChangeSource.Change);

                    // An unchanged snapshot means a TextChanging handler cancelled the edit.
                    if (snapshot == this.CurrentSnapshot)
                        return searchResult;

                    // The new span starts at the old offset with the replacement's length; for
                    // example, "foo" found at 10 and replaced by "barbaz" maps to (10, 6) in the
                    // new snapshot.
                    var newResult = new TextSearchResult(result, new SnapshotSpan(this.CurrentSnapshot, new TextSpan(result.Offset, newText.Length)));

                    return new TextSearchResultInfo(criteria, new TextSearchResult[] { newResult });
                }
                finally
                {
                    this._isUpdating = false;
                }
            }
        }

        /// <summary>
        /// Its result sets _documentContentsEncodedAsShiftJIS, which both LoadStream's reader and
        /// Save's writer use to choose the encoding.
        /// </summary>
        private bool GetAreStreamContentsEncodedAsShiftJIS(Stream stream)
        {
            return ShiftJISDetector.IsShiftJS(stream, 1024);
        }

        #region InitializeTokenBuffer

        /// <summary>
        /// Replaces the content without undo: the new buffer is tokenized for the current language,
        /// the old tree and snapshot are dropped, and listeners get CurrentSnapshot and TextLoaded.
        /// </summary>
        private void InitializeTokenBuffer(string text)
        {
            lock (this._syncRoot)
            {
                // Reading Language here may lazily assign the plain-text language and run
                // OnNewLanguage first.
                _tokenBuffer = TokenLineBufferInternal.Create(this.Language, text);
            }

            // Going through the setter releases the snapshots held by versions between the old
            // tree and null.
            SyntaxTree = null;
            // Nulling the snapshot makes the next CurrentSnapshot read build a fresh one over the
            // new buffer.
            this._currentSnapshot = null;

            // Raises CurrentSnapshot so bound views refresh.
            BumpVersion();
            OnTextLoaded(new EventArgs());
        }
        #endregion // InitializeTokenBuffer

        /// <summary>
        /// Shared by both Load overloads. It throws on a null stream or during an update and
        /// otherwise returns true; clearFileName is true only for stream loads, since Load(string)
        /// sets the name itself afterwards.
        /// </summary>
        private bool LoadStream(Stream stream, bool clearFileName)
        {
            if (null == stream)
                throw new ArgumentNullException("stream");

            // Pending parse requests and undo history for the old text are discarded before
            // reading so none of them can apply to the new content.
            VerifyNotUpdating();

            // Cancel any outstanding parse work.
            //
            _BackgroundWorker.CancelParseRequestForDocument(this);

            // Only units whose Target is this document are removed from the undo manager.
            this.ClearUndoRedoHistory();

            this._documentContentsEncodedAsShiftJIS = this.GetAreStreamContentsEncodedAsShiftJIS(stream);

            // We need to restore the shift-JIS encoding in order to correctly display the document.
            //
            var encoding = this._documentContentsEncodedAsShiftJIS ? Encoding.GetEncoding("shift-jis") : null;

            StreamReader reader = null;

            // Without Shift-JIS the plain StreamReader constructor is used, which reads UTF-8 and
            // follows a byte order mark if present.
            if (encoding != null)
                reader = new StreamReader(stream, encoding);
            else
                reader = new StreamReader(stream);

            // Read the file & deconstruct it into lines.
            string text = null;
            try
            {
                text = reader.ReadToEnd();

                // The finally block still runs after this return, so the new text is installed
                // before the method exits.
                return true;
            }
            finally
            {
                // Runs before InitializeTokenBuffer so FileName is already cleared when TextLoaded
                // handlers run.
                if (clearFileName)
                    ClearFileName();

                // Also runs if ReadToEnd throws, in which case text is still null.
                this.InitializeTokenBuffer(text);
            }
        }

        /// <summary>
        /// Keeps the tagger cache current when a service is registered on the language's
        /// ServicesManager after the language was set.
        /// </summary>
        private void OnLanguageServiceAdded(object sender, ServiceEventArgs e)
        {
            ITaggerProvider tagger = e.Service as ITaggerProvider;

            if (null != tagger)
            {
                // Same lock as GetTaggerProviders uses for its copy, so a copy never sees a
                // half-updated list.
                lock (_taggerProviderCache)
                {
                    _taggerProviderCache.Add(tagger);
                }
            }
        }

        /// <summary>
        /// Mirror of OnLanguageServiceAdded; non-tagger services are ignored.
        /// </summary>
        private void OnLanguageServiceRemoved(object sender, ServiceEventArgs e)
        {
            ITaggerProvider tagger = e.Service as ITaggerProvider;
            
            if (null != tagger)
            {
                lock (_taggerProviderCache)
                {
                    _taggerProviderCache.Remove(tagger);
                }
            }
        }

        /// <summary>
        /// Tears down everything bound to the old language; the Language setter reads the text
        /// before calling this and reloads it afterwards.
        /// </summary>
        private void OnLanguageRemoved()
        {
            // Undo units refer to token buffers of the old language, so they are dropped with it.
            this.ClearUndoRedoHistory();

            if (null != this._servicesAddedHandler)
            {
                // Both handlers are assigned together in OnNewLanguage, so checking one is enough
                // to detach the pair.
                this._servicesAddedHandler.Detach();
                this._servicesRemovedHandler.Detach();

                this._servicesAddedHandler = null;
                this._servicesRemovedHandler = null;
            }
            
            // A null buffer makes CurrentSnapshot create an empty one for whatever language is set
            // next.
            this._tokenBuffer = null;

            this._currentSnapshot = null;

            // ProcessParse treats a null parser as unexpected and returns null until OnNewLanguage
            // creates a new one.
            this._parser = null;
            this.SyntaxTree = null;
        }

        /// <summary>
        /// Initializes data structures and settings dependent on the language.
        /// </summary>
        /// <param name="language">New <see cref="LanguageBase"/>.</param>
        private void OnNewLanguage(LanguageBase language)
        {
            // lock the tagger provider cache
            lock (_taggerProviderCache)
            {
                // create the _parser
                this._parser = new GLRParser(language,
                    new ListErrorStrategy(SyntacticExceptionFailureErrorStrategy.Instance, SynchronizerPairErrorStrategy.Instance, BacktrackingErrorStrategy.GetErrorStrategy(language), SynchronizerSetErrorStrategy.GetErrorStrategy(language.Grammar)),
                    null, null, SyntaxNodeFlags.None);

                // clear out the tagger cache
                _taggerProviderCache.Clear();

                // The tagger providers already registered are loaded into the cache first; the
                // handlers below then keep it in step with later registrations and removals.
                ServicesManager sm = language.ServicesManager;

                // Query the language's ServiceManager for ITaggerProviders to cache.
                foreach (object service in sm.GetRegisteredServices())
                {
                    // Services of other kinds are skipped; only tagger providers are cached.
                    var tagger = service as ITaggerProvider;
                
                    if (null != tagger)
                        _taggerProviderCache.Add(tagger);
                }

                // weak event handler to detect added services
                this._servicesAddedHandler = new WeakEventHandler<TextDocument, ServicesManager, ServiceEventArgs>(this,
                    sm,
                    delegate(TextDocument instance, object s, ServiceEventArgs e)
                    {
                        // The document arrives as the instance parameter instead of being captured
                        // through this, so the delegate holds no direct reference to the document.
                        instance.OnLanguageServiceAdded(s, e);
                    }, 
                    delegate(WeakEventHandler<TextDocument, ServicesManager, ServiceEventArgs> weakHandler, ServicesManager eventSource)
                    {
                        // Unsubscribes the handler's OnEvent from the source, giving the weak
                        // handler a way to detach itself from ServiceAdded.
                        eventSource.ServiceAdded -= weakHandler.OnEvent;
                    });

                // The event is wired to the weak handler, not to the document.
                sm.ServiceAdded += this._servicesAddedHandler.OnEvent;
                
                // weak event handler to detect removed services
                this._servicesRemovedHandler = new WeakEventHandler<TextDocument, ServicesManager, ServiceEventArgs>(this,
                    sm,
                    delegate(TextDocument instance, object s, ServiceEventArgs e)
                    {
                        // Same pattern as the added-service handler, routed to
                        // OnLanguageServiceRemoved.
                        instance.OnLanguageServiceRemoved(s, e);
                    }, 
                    delegate(WeakEventHandler<TextDocument, ServicesManager, ServiceEventArgs> weakHandler, ServicesManager eventSource)
                    {
                        eventSource.ServiceRemoved -= weakHandler.OnEvent;
                    });

                // Both subscriptions are made inside the cache lock, so no event handler can touch
                // the cache before the initial fill is complete.
                sm.ServiceRemoved += this._servicesRemovedHandler.OnEvent;
            }
        }

        /// <summary>
        /// Callback for background parses, run through the request's SynchronizationContext when
        /// one was captured.
        /// </summary>
        private void OnParseAsyncCompleted(object state)
        {
            // Cleared first so a later CreateNextSnapshot may again drop version snapshots when no
            // tree exists.
            this._asyncParsePending = false;

            // For parses that fail (because the document content changed while we were processing),
            // the state is null.
            //
            SyntaxTree s = state as SyntaxTree;

            TextDocumentSnapshot currentSnapshot = this.CurrentSnapshot;

            // A tree is adopted only if it was parsed from a snapshot compatible with the current
            // content; a tree for stale text is discarded.
            if (currentSnapshot != null && s != null && currentSnapshot.IsCompatibleWith(s.Snapshot))
            {
                // Only take the tree if it is newer than the current one.
                if (this._syntaxTree == null || this._syntaxTree.Snapshot.IsPredecessor(s.Snapshot))
                    this.SyntaxTree = s;
            }
        }

        #region ProcessParse

        /// <summary>
        /// Returns the tree for the current snapshot, parsing only when the cached tree belongs to
        /// an older snapshot. Callers hold _syncParseRoot so parses of one document never overlap.
        /// </summary>
        private SyntaxTree ProcessParse()
        {
            // If the language isn't interested in parsing, don't bother.
            if (!this.Language.Grammar.SupportsParsing)
                return null;

            // DebugFail only signals in debug builds; release builds just get no tree.
            if (null == this._parser)
            {
                Utilities.DebugFail("The parser should be initialized at this point.");
                return null;
            }

            TextDocumentSnapshot snapshot = this.CurrentSnapshot;

            // Reusing the cached tree avoids a second parse when Parse and ParseAsync both run for
            // the same content.
            if (this._syntaxTree != null &&
                this._syntaxTree.Snapshot == snapshot)
            {
                return this._syntaxTree;
            }

            // Exposed as ParseInProgress; the finally block below clears it even when the parser
            // throws.
            this._parseInProgress = true;

            SyntaxTree syntaxTree;

            try
            {
                // The previous tree is passed along with the snapshot; if the text changes
                // meanwhile, CreateNextSnapshot sets IsCanceled and the background worker treats a
                // null tree as a request to parse again.
                syntaxTree = this._parser.Parse(snapshot, this._syntaxTree);
            }
            finally
            {
                this._parseInProgress = false;
            }

            return syntaxTree;
        }
        #endregion // ProcessParse

        /// <summary>
        /// Raised synchronously on the calling thread, which may be a background thread for
        /// SyntaxTree changes.
        /// </summary>
        private void RaisePropertyChanged(string propname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
        }

        /// <summary>
        /// Common path for insert, delete and replace. It turns the buffer edit into TextChange
        /// records and one undo unit, then commits them through CreateNextSnapshot, whose result it
        /// returns.
        /// </summary>
        private bool ReplaceHelper(int offset, int length, string newText, TextChangeSource source)
        {
            // Inserting nothing over nothing succeeds without creating a snapshot or undo unit.
            if (string.IsNullOrEmpty(newText) && length < 1)
                return true;

            TokenLineBufferInternal originalBuffer = this.CurrentSnapshot.TokenLineBuffer;
            // Auto-casing applies only to direct edits, so undo and redo restore text exactly as
            // recorded.
            bool autoCase = source == TextChangeSource.Change && this.AutoCasingMode != TextDocumentAutoCasingMode.None;

            // The ref parameters let the buffer adjust offset, length and text; the undo unit
            // records result.OverallChange rather than the raw arguments.
            var result = originalBuffer.ReplaceText(ref offset, ref length, ref newText, autoCase);

            // Each change is expressed against both the new and the original buffer so listeners
            // can map positions between the two snapshots.
            TextChange[] converted = new TextChange[result.Changes.Length];

            for (int i = 0; i < result.Changes.Length; i++)
                converted[i] = new TextChange(result.NewBuffer, originalBuffer, result.Changes[i]);

            // _isIndenting marks whether this undo unit came from an indentation edit.
            return this.CreateNextSnapshot(source, result.NewBuffer, new TextDocumentUndoUnit(this, result.OverallChange, this._isIndenting), converted);
        }

        /// <summary>
        /// Called before _isUpdating is set so a refusal leaves the flag untouched.
        /// </summary>
        private void VerifyModifiable()
        {
            if (this._isReadOnly)
                throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_DocumentIsReadOnly"));
        }
        /// <summary>
        /// Guards against edits nested inside another edit, such as a TextChanging handler changing
        /// the text.
        /// </summary>
        private void VerifyNotUpdating()
        {
            if (this._isUpdating)
                throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_DocumentIsBeingUpdated"));
        }

        /// <summary>
        /// Applies, undoes or redoes an indent or outdent over undoUnit.LineCount lines starting at
        /// undoUnit.LineIndex. It builds the TextChange list itself from the per-line text deltas
        /// instead of diffing the buffers.
        /// </summary>
        private bool ApplyIndentOutdent(IndentOutdentUndoUnit undoUnit, TextChangeSource source)
        {
            TokenLineBufferInternal originalBuffer = this.CurrentSnapshot.TokenLineBuffer;
            TokenLineBufferInternal buffer = originalBuffer;

            bool autoCase = this.AutoCasingMode != TextDocumentAutoCasingMode.None;
            // On redo the recorded auto-casing is applied before the indentation, and it is only
            // undone after the indentation has been reversed further down, so the two steps mirror
            // each other.
            if (source == TextChangeSource.Redo)
                undoUnit.RedoAutoCaseChanges(ref buffer);

            string[] lineDeltas;
            switch (source)
            {
                // A fresh operation computes how much whitespace each line gained or lost and
                // stores it in the undo unit for later undo and redo.
                case TextChangeSource.Change:
                    buffer = buffer.IndentOutdentLines(undoUnit.IsIndentOperation, undoUnit.LineIndex, undoUnit.LineCount, this._tabExtent, this._tabEntryBehavior == TabEntryBehavior.ReplaceTabsWithSpaces, autoCase, out lineDeltas);
                    // lineDeltas holds one entry per affected line; an empty entry means that line
                    // was left as it was.
                    undoUnit.InitializeLineDeltas(lineDeltas);
                    break;

                case TextChangeSource.Undo:
                case TextChangeSource.Redo:
                    // Undo and redo reuse the stored deltas, so tab settings changed since the
                    // original operation do not alter the result.
                    lineDeltas = undoUnit.LineDeltas;

                    buffer = buffer.UndoRedoIndentOutdentLines(source == TextChangeSource.Undo, undoUnit.IsIndentOperation, undoUnit.LineIndex, undoUnit.LineCount, lineDeltas);
                    break;

                default:
                    Utilities.DebugFail("Unknown TextChangeSource: " + source);
                    // An unknown source is handled like a new change after the debug assertion.
                    goto case TextChangeSource.Change;
            }

            // Test for the same reference rather than the change count since we could
            // have no changes but perform a documentchanged.
            if (object.ReferenceEquals(buffer, originalBuffer))
                return true;

            // Capacity is only a hint; auto-case changes can add entries beyond one per line.
            List<TextChange> converted = new List<TextChange>(undoUnit.LineCount);

            bool isUndo = source == TextChangeSource.Undo;

            // inserting a component means inserting the text on an indent or
            // undoing an outdent
            bool insertText = undoUnit.IsIndentOperation ? !isUndo : isUndo;

            // Index into lineDeltas, counting lines visited from undoUnit.LineIndex.
            int lineIndex = 0;
            // Running length of the text as each change is applied, passed to every TextChange and
            // moved by each inserted or deleted delta.
            int buildOffset = originalBuffer.Length;

            // now construct the changes to apply to the tree - we do these manually
            // because we already know exactly what will change
            foreach (LineInfo line in originalBuffer.Lines(undoUnit.LineIndex, false))
            {
                // need to track any auto-casing changes
                if (autoCase && source == TextChangeSource.Change)
                    undoUnit.AutoCaseModifiedLine(line, converted);

                // Example: indenting a line at offset 20 whose leading whitespace token is 4 long,
                // with delta "\t", inserts at 24, after the existing whitespace; undoing an
                // outdent of 4 spaces from 8 leading characters deletes at 20 + 8 - 4 = 24.
                string textDelta = lineDeltas[lineIndex];

                // if this line wasn't affected skip it
                if (!string.IsNullOrEmpty(textDelta))
                {
                    // Without leading whitespace the insert or delete happens at the start of the
                    // line.
                    int modificationOffset = line.OverallOffset;

                    // The first token of the line decides where the delta goes.
                    var token = line.GetTokenAtIndex(0, true);

                    // if the first token is leading whitespace then the insert is actually after this token
                    if (token.TerminalSymbol.LanguageElement == LanguageElement.Whitespace)
                    {
                        // move the change offset after the whitespace
                        modificationOffset += token.Length;

                        // if we're deleting the outdent then move the offset back to delete from the
                        // start of the whitespace so that the rest of the indent whitespace is missing
                        // after the undo
                        if (!insertText)
                            modificationOffset -= textDelta.Length;
                    }

                    if (insertText)
                    {
                        // The change is recorded at the text length before the insert, then the
                        // running length grows by the delta.
                        converted.Add(new TextChange(new TextChangeInsert(textDelta, modificationOffset), buildOffset, 0));
                        buildOffset += textDelta.Length;
                    }
                    else
                    {
                        // Deletes shrink the running length by the delta.
                        converted.Add(new TextChange(new TextChangeDelete(textDelta, modificationOffset), buildOffset, 0));
                        buildOffset -= textDelta.Length;
                    }
                }

                // Lines after the affected range are never visited because of the break below.
                lineIndex++;

                // we've gone through all of the affected lines
                if (lineIndex >= undoUnit.LineCount)
                    break;
            }

            // Restore the auto-casing changes after the undo of an outdent.
            if (source == TextChangeSource.Undo)
            {
                // Restoring casing last matches the redo path, which reapplies casing before
                // indenting.
                undoUnit.UndoAutoCaseChanges(ref buffer);
            }

            // undoUnit is the same object on change, undo and redo, so the undo manager records it
            // each time.
            return this.CreateNextSnapshot(source, buffer, undoUnit, converted);
        }

        /// <summary>
        /// Replaces every recorded match in one snapshot. Matches are applied in sorted order
        /// against a buffer that is updated after each one, and all changes are finally expressed
        /// against the original and the final buffer.
        /// </summary>
        private bool ApplyReplaceAll(ReplaceAllUndoUnit replaceAllUndoUnit, TextChangeSource source)
        {
            bool autoCase = this.AutoCasingMode != TextDocumentAutoCasingMode.None;
            TokenLineBufferInternal originalBuffer = this.CurrentSnapshot.TokenLineBuffer;
            TokenLineBufferInternal buffer = originalBuffer;

            List<ITextChange> changes = new List<ITextChange>();

            bool isUndo = source == TextChangeSource.Undo;

            // Sorting a copy leaves the undo unit's own collection untouched.
            List<ReplaceAllUndoUnit.TextFound> sorted = new List<ReplaceAllUndoUnit.TextFound>(replaceAllUndoUnit.TextFoundCollection);
            sorted.Sort();

            int count = sorted.Count;
            // Running shift caused by earlier replacements that are already applied to buffer.
            int offset = 0;

            for (int i = 0; i < count; i++)
            {
                // Example with matches "ab" at 5 and 20 replaced by "xyz": the first is replaced
                // at 5, the shift becomes 1, and the second is replaced at 21.
                int childOffset = sorted[i].Offset + offset;

                string oldText, newText;
                // On undo the replacement text is swapped back for each original match; otherwise
                // the match is swapped for the replacement.
                if (isUndo)
                {
                    newText = replaceAllUndoUnit.ReplacementText;
                    oldText = sorted[i].Text;
                }
                else
                {
                    newText = sorted[i].Text;
                    oldText = replaceAllUndoUnit.ReplacementText;
                }

                // Length of the text currently in the buffer at this position, which is the text
                // being removed.
                int length = newText.Length;

                // buffer, not originalBuffer, so each replacement sees the earlier ones.
                var r = buffer.ReplaceText(ref childOffset, ref length, ref oldText, autoCase);

                if (r.Changes != null)
                    changes.AddRange(r.Changes);

                // The shift is accumulated only when applying the replacement.
                if (!isUndo)
                    offset += oldText.Length - newText.Length;

                // The next iteration continues from the buffer this replacement produced.
                buffer = r.NewBuffer;
            }

            // Conversion happens once, after the loop, so every change is expressed against the
            // final buffer.
            List<TextChange> converted = new List<TextChange>(changes.Count);

            foreach (var change in changes)
            {
                converted.Add(new TextChange(buffer, originalBuffer, change));
            }

            // The unit is committed even when no change was collected.
            return this.CreateNextSnapshot(source, buffer, replaceAllUndoUnit, converted);
        }

        /// <summary>
        /// Finds the last token on the line that the indent provider treats as significant;
        /// OnInsertReplaceCommitted re-indents only when the typed token is that one.
        /// </summary>
        private static Token? GetLastSignificantTokenForIndent(SnapshotLineInfo line, IIndentServiceProvider indentProvider)
        {
            return line.GetLastToken(t => IndentProvider.IsSignificantForIndentResolved(indentProvider, t));
        }

        /// <summary>
        /// Accepts -1 as a no-op so callers can pass a computed previous-line index without
        /// checking it.
        /// </summary>
        private void SetLineIndent(int lineIndex, IIndentServiceProvider indentProvider)
        {
            if (lineIndex < 0)
                return;

            this.SetLineIndent(lineIndex, indentProvider, this.CurrentSnapshot.LineFromIndex(lineIndex));
        }

        /// <summary>
        /// Rewrites the line's leading whitespace to the indent width the provider calculates for
        /// it, as a normal undoable Replace.
        /// </summary>
        private void SetLineIndent(int lineIndex, IIndentServiceProvider indentProvider, SnapshotLineInfo line)
        {
            // indent is measured in columns; each full tab extent becomes one tab or that many
            // spaces.
            int indent = indentProvider.CalculateLineIndent(this, lineIndex);
            // Leaving matching lines alone avoids creating an empty undo step.
            if (line.GetIndent() == indent)
                return;

            var builder = new StringBuilder();

            // Example with tab extent 4 and indent 10: two full extents become "\t\t" (or 8
            // spaces), then the remaining 2 columns become 2 spaces.
            int indentRemaining = indent;
            while (indentRemaining > 0)
            {
                // A remainder smaller than a tab is always filled with spaces, even in tab mode.
                if (indentRemaining < this._tabExtent)
                {
                    builder.Append(' ');
                    indentRemaining--;
                }
                else
                {
                    if (this._tabEntryBehavior == TabEntryBehavior.ReplaceTabsWithSpaces)
                        builder.Append(' ', _tabExtent);
                    else
                        builder.Append('\t');

                    indentRemaining -= _tabExtent;
                }
            }

            // Only the existing leading whitespace is replaced, so the rest of the line is kept.
            int leadingWsLength = line.GetLeadingWhitespaceLength();

            // Goes through the public Replace path, which checks read-only and update state and
            // records undo.
            this.Replace(builder.ToString(), line.OverallOffset, leadingWsLength);
        }

        #region TextDocumentBackgroundWorker

        // Processes the queued parse requests of all documents on a background thread.
        private class TextDocumentBackgroundWorker : BackgroundWorker
        {
            /// <summary>
            /// Milliseconds a request must stay untouched before it is parsed, so rapid typing does
            /// not start a parse per keystroke.
            /// </summary>
            private const int PARSE_REQUEST_DELAY = 500;
            /// <summary>
            /// Milliseconds the loop sleeps when no request is ready.
            /// </summary>
            private const int THREAD_INACTIVITY_SLEEP = 300;
            /// <summary>
            /// Milliseconds without new requests after which the worker ends if the queue is empty.
            /// </summary>
            private const int THREAD_INACTIVITY_TIMEOUT = 10000;

            /// <summary>
            /// The request being parsed; cleared at the start of each pass and after processing.
            /// </summary>
            private ParseRequest _currentParseRequest;
            /// <summary>
            /// Set on every QueueParseRequest; it drives the idle shutdown.
            /// </summary>
            private DateTime _lastQueueTimestamp;
            /// <summary>
            /// Kept sorted by ParseRequest.CompareTo and locked for every access, since both the UI
            /// and worker threads use it.
            /// </summary>
            private List<ParseRequest> _parseRequests = new List<ParseRequest>();

            /// <summary>
            /// Loops until the worker has been idle long enough. Each pass drops finished requests,
            /// picks at most one ready request and parses it outside the list lock.
            /// </summary>
            protected override void OnDoWork(DoWorkEventArgs e)
            {
                while (true)
                {
                    lock (_parseRequests)
                    {
                        // A ready request is chosen fresh on every pass, so priority changes made
                        // by QueueParseRequest take effect immediately.
                        _currentParseRequest = null;
                        List<ParseRequest> finishedRequests = null;

                        // The list is sorted, so the first ready request found is the one with the
                        // lowest priority value among those ready.
                        for (int i = 0, count = _parseRequests.Count; i < count; i++)
                        {
                            ParseRequest request = _parseRequests[i];

                            // A Processing request has no case here, so it stays in the list
                            // untouched.
                            switch (request.Status)
                            {
                                case ParseRequestStatus.Cancelled:
                                case ParseRequestStatus.Completed:
                                    if (finishedRequests == null)
                                        finishedRequests = new List<ParseRequest>();

                                    finishedRequests.Add(request);
                                    continue;

                                // A pending request that is still inside the delay is skipped, so
                                // a later ready one can run first.
                                case ParseRequestStatus.Pending:
                                    // wait until the document has been left alone for a moment
                                    if ((DateTime.Now - request.LastQueueRequestTimestamp).TotalMilliseconds > PARSE_REQUEST_DELAY)
                                    {
                                        // The chosen request is also removed from the list; a
                                        // requeue creates a new entry.
                                        _currentParseRequest = request;

                                        if (finishedRequests == null)
                                            finishedRequests = new List<ParseRequest>();

                                        finishedRequests.Add(request);
                                    }
                                    break;
                            }

                            // Only one request is handled per pass; the rest wait for the next
                            // pass.
                            if (_currentParseRequest != null)
                                break;
                        }

                        // Removal is deferred to avoid changing the list while iterating it.
                        if (finishedRequests != null)
                        {
                            for (int i = 0, count = finishedRequests.Count; i < count; i++)
                                _parseRequests.Remove(finishedRequests[i]);
                        }
                    }

                    // Sleeping outside the lock lets QueueParseRequest add requests meanwhile.
                    if (_currentParseRequest == null)
                    {
                        // Short sleep so a request becomes ready soon after its delay has passed.
                        Thread.Sleep(THREAD_INACTIVITY_SLEEP);
                    }
                    else
                    {
                        // The status lets CancelParseRequestForDocument still mark this request,
                        // though it is no longer in the list.
                        _currentParseRequest.Status = ParseRequestStatus.Processing;

                        TextDocument document = _currentParseRequest.Document;
                        SyntaxTree tree = null;

                        // The same lock as Parse, so a synchronous and a background parse of one
                        // document never overlap; other documents are not blocked.
                        lock (document._syncParseRoot)
                        {
                            tree = document.ProcessParse();

                            if (tree != null)
                                _currentParseRequest.ReturnState(tree);
                        }

                        // A tree means the request is done even if the callback was only posted.
                        if (tree != null)
                        {
                            _currentParseRequest.Status = ParseRequestStatus.Completed;
                        }
                        else if (document._parser.IsCanceled)
                        {
                            // the content changed while parsing so start over
                            document._parser.IsCanceled = false;
                            // A null tree with IsCanceled set means an edit interrupted the parse,
                            // so the request is queued again with the same priority, callback and
                            // context; the reset flag lets the next parse run.
                            QueueParseRequest(document, _currentParseRequest.Priority, _currentParseRequest.Callback, _currentParseRequest._synchContext);
                        }
                        else
                        {
                            _currentParseRequest.Status = ParseRequestStatus.Completed;
                        }

                        // Cleared so the next pass starts with no request selected.
                        _currentParseRequest = null;
                    }

                    // stop the thread once it has been idle long enough and nothing is queued
                    if ((DateTime.Now - _lastQueueTimestamp).TotalMilliseconds >= THREAD_INACTIVITY_TIMEOUT)
                    {
                        // Checked under the lock so a request queued at the same moment keeps the
                        // worker alive; QueueParseRequest restarts it if it has already stopped.
                        lock (_parseRequests)
                        {
                            if (_parseRequests.Count == 0)
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// Marks every request of the document as cancelled; the worker removes them on its
            /// next pass. A parse already running is not interrupted by this.
            /// </summary>
            internal void CancelParseRequestForDocument(TextDocument document)
            {
                lock (_parseRequests)
                {
                    for (int i = 0, count = _parseRequests.Count; i < count; i++)
                    {
                        ParseRequest request = _parseRequests[i];

                        // Requests of other documents stay as they are.
                        if (request.Document == document)
                            request.Status = ParseRequestStatus.Cancelled;
                    }
                }
            }

            /// <summary>
            /// Adds or refreshes the single request kept per document and starts the worker if it
            /// is not running. An existing request keeps its original callback and context.
            /// </summary>
            internal void QueueParseRequest(TextDocument document, int priority, SendOrPostCallback callback, SynchronizationContext synchContext = null)
            {
                lock (_parseRequests)
                {
                    // At most one request per document is expected in the list, so the search
                    // stops at the first match.
                    bool found = false;
                    bool needsSort = false;

                    for (int i = 0, count = _parseRequests.Count; i < count; i++)
                    {
                        ParseRequest request = _parseRequests[i];

                        if (request.Document == document)
                        {
                            // Refreshing the timestamp restarts the delay, so a document being
                            // edited is parsed only after it goes quiet.
                            request.LastQueueRequestTimestamp = DateTime.Now;
                            request.Status = ParseRequestStatus.Pending;

                            // Only a priority change makes a re-sort necessary for an existing
                            // entry.
                            if (priority != request.Priority)
                            {
                                request.Priority = priority;
                                needsSort = true;
                            }

                            found = true;
                            break;
                        }
                    }

                    // New requests capture the caller's SynchronizationContext when none is given.
                    if (!found)
                    {
                        _parseRequests.Add(new ParseRequest(document, priority, callback, synchContext));
                        needsSort = true;
                    }

                    // A single entry needs no sort.
                    if (needsSort && _parseRequests.Count > 1)
                        _parseRequests.Sort();

                    // Updated on every call so the idle timeout counts from the latest request.
                    _lastQueueTimestamp = DateTime.Now;

                    // Started inside the lock, so the worker's empty-queue check cannot run
                    // between adding the request and this check.
                    if (!this.IsBusy)
                        this.RunWorkerAsync();
                }
            }
        }

        #endregion // TextDocumentBackgroundWorker

        #region ParseRequest

        /// <summary>
        /// One queued parse of a document, with its priority, delay timestamp, status and the
        /// callback that receives the tree.
        /// </summary>
        private class ParseRequest : IComparable<ParseRequest>
        {
            private TextDocument _document;
            private DateTime _lastQueueRequestTimestamp;
            private ParseRequestStatus _status;
            private int _priority;
            /// <summary>
            /// Context the result is marshalled to; read by the worker when it requeues the
            /// request.
            /// </summary>
            internal readonly SynchronizationContext _synchContext;
            private SendOrPostCallback _callback;

            /// <summary>
            /// The constructor sets the status to Pending and stamps the time, so a new request
            /// also waits out the delay.
            /// </summary>
            internal ParseRequest(TextDocument document, int priority, SendOrPostCallback callback, SynchronizationContext synchContext = null)
            {
                _document = document;
                _priority = priority;
                _lastQueueRequestTimestamp = DateTime.Now;
                _status = ParseRequestStatus.Pending;
                // Falls back to the creating thread's context; on a thread without one it stays
                // null and the callback runs on the worker thread.
                _synchContext = synchContext ?? SynchronizationContext.Current;
                _callback = callback;
            }

            internal SendOrPostCallback Callback
            {
                get { return _callback; }
            }

            internal TextDocument Document
            {
                get { return _document; }
            }

            internal DateTime LastQueueRequestTimestamp
            {
                get { return _lastQueueRequestTimestamp; }
                set { _lastQueueRequestTimestamp = value; }
            }

            internal int Priority
            {
                get { return _priority; }
                set { _priority = value; }
            }

            internal ParseRequestStatus Status
            {
                get { return _status; }
                set { _status = value; }
            }

            /// <summary>
            /// Delivers state, the parsed tree, to the callback through the captured context.
            /// </summary>
            internal void ReturnState(object state)
            {
                // Requests without a callback parse only for their effect on the document.
                if (_callback == null)
                    return;

                // without a context to marshal to, call back directly
                if (_synchContext == null)
                {
                    // No context: the callback runs synchronously on the calling thread.
                    _callback(state);
                    return;
                }

                // Already on the target context, so Send runs the callback before returning.
                if (_synchContext == SynchronizationContext.Current)
                {
                    _synchContext.Send(_callback, state);
                    return;
                }

                // From another thread the callback is posted and runs later on the context's
                // thread.
                _synchContext.Post(_callback, state);
            }

            /// <summary>
            /// Orders requests by ascending priority value, then by older timestamp. Example:
            /// priority 1 sorts before priority 2, and two priority-2 requests run oldest first.
            /// </summary>
            int IComparable<ParseRequest>.CompareTo(ParseRequest other)
            {
                // Identity short-circuit; equal keys on different requests also compare as 0.
                if (other == this)
                    return 0;

                // lower priority values come first
                if (other._priority > _priority)
                    return -1;

                if (other._priority < _priority)
                    return 1;

                // then the oldest request
                if (other._lastQueueRequestTimestamp > _lastQueueRequestTimestamp)
                    return -1;

                if (other._lastQueueRequestTimestamp < _lastQueueRequestTimestamp)
                    return 1;

                return 0;
            }
        }

        #endregion // ParseRequest

        /// <summary>
        /// Life cycle of a ParseRequest: Pending when queued or refreshed, Processing while the
        /// worker parses it, then Completed or Cancelled.
        /// </summary>
        private enum ParseRequestStatus
        {
            Pending = 0,
            Cancelled = 1,
            Processing = 2,
            Completed = 3,
        }
    }
}
