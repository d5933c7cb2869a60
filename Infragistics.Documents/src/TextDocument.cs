namespace Infragistics.Documents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using Infragistics.Documents.Parsing;
    using Infragistics.Documents.Tagging;
    using Infragistics.Undo;

    /// <summary>
    /// Represents the contents of a text source file.
    /// </summary>
    /// <seealso cref="TextDocumentSnapshot"/>
    public partial class TextDocument : INotifyPropertyChanged
    {
        /// <summary>
        /// Default number of columns a tab counts for; TabExtent starts at this value and can later
        /// be set to any non-negative number.
        /// </summary>
        internal const int DefaultTabExtent = 4;
        
        /// <summary>
        /// Auto-casing starts as OnLineCompleted. A pending line is only re-cased when the caret
        /// leaves it, the editor loses focus or the active view changes.
        /// </summary>
        private TextDocumentAutoCasingMode _autoCasingMode = TextDocumentAutoCasingMode.OnLineCompleted;
        /// <summary>
        /// Set to null whenever the text is reinitialized or the language is removed.
        /// CurrentSnapshot rebuilds it lazily from the token buffer on the next read.
        /// </summary>
        private TextDocumentSnapshot _currentSnapshot;
        private string _fileName;
        private LanguageBase _language;
        private NewLineSequence _newlineSequence;
        /// <summary>
        /// Created in OnNewLanguage and replaced on every language change. CreateNextSnapshot sets
        /// IsCanceled on it, so it must exist before any edit is applied.
        /// </summary>
        private ParserBase _parser;

        // WeakEventHandlers that handle the ServiceAdded and ServiceRemoved events fired by the current language's 
        // ServicesManager.
        private WeakEventHandler<TextDocument, ServicesManager, ServiceEventArgs> _servicesAddedHandler;
        /// <summary>
        /// Both handlers are created together in OnNewLanguage and detached together in
        /// OnLanguageRemoved. Only the added handler is null-checked before both are detached.
        /// </summary>
        private WeakEventHandler<TextDocument, ServicesManager, ServiceEventArgs> _servicesRemovedHandler;

        /// <summary>
        /// May lag behind the current snapshot. The setter clears the snapshot references held by
        /// the versions between the old tree's snapshot and the new one.
        /// </summary>
        private SyntaxTree _syntaxTree;
        private TabEntryBehavior _tabEntryBehavior;
        private UndoManager _undoManager;

        /// <summary>
        /// Registers a resource assembly used to customize the strings of this package.
        /// </summary>
        /// <param name="name">The name of the resources.</param>
        /// <param name="assembly">The assembly that contains the resources.</param>
        public static void RegisterResources(string name, Assembly assembly)
        {
            SR.AddResource(name, assembly);
        }

        /// <summary>
        /// Unregisters a resource assembly previously registered with <see cref="RegisterResources"/>.
        /// </summary>
        /// <param name="name">The name of the resources.</param>
        public static void UnregisterResources(string name)
        {
            SR.RemoveResource(name);
        }
        
        internal void RaiseTextChanged(TextChangedEventArgs args)
        {
            this.OnTextChanged(args);
        }

        /// <summary>
        /// Occurs after the document has changed.
        /// </summary>
        /// <seealso cref="TextChangingEventArgs"/>
        /// <seealso cref="TextLoaded"/>
        public event EventHandler<TextChangedEventArgs> TextChanged;

        /// <summary>
        /// Called when a change has occurred on the source text, after the changes have been fully realized.
        /// </summary>
        /// <param name="args">A 'TextChangedEventArgs' that contains the event data.</param>
        /// <seealso cref="OnTextChanging"/>
        protected virtual void OnTextChanged(TextChangedEventArgs args)
        {
            if (null != TextChanged)
                this.TextChanged(this, args);
        }

        internal void RaiseTextChanging(TextChangingEventArgs args)
        {
            this.OnTextChanging(args);
        }

        /// <summary>
        /// Occurs before the document has changed. Handle this event to prevent the change.
        /// </summary>
        /// <seealso cref="TextChangedEventArgs"/>
        /// <seealso cref="TextLoaded"/>
        public event EventHandler<TextChangingEventArgs> TextChanging;

        /// <summary>
        /// Called when a change is pending that will alter the source text, before the changes have been made.
        /// </summary>
        /// <param name="args">A 'TextChangingEventArgs' that contains the event data.</param>
        /// <seealso cref="OnTextChanged"/>
        protected virtual void OnTextChanging(TextChangingEventArgs args)
        {
            if (null != TextChanging)
                this.TextChanging(this, args);
        }

        /// <summary>
        /// Called after new text has been loaded into the document.
        /// </summary>
        /// <param name="args">An 'EventArgs' that contains the event data.</param>
        protected virtual void OnTextLoaded(EventArgs args)
        {
            if (null != TextLoaded)
                this.TextLoaded(this, args);
        }

        /// <summary>
        /// Occurs after new text has been loaded into the document.
        /// </summary>
        /// <seealso cref="TextChanged"/>
        public event EventHandler<EventArgs> TextLoaded;

        // This is what is used to synchronize actual content changes in the document.
        private readonly object _syncRoot = new object();

        // Used to serialize parse requests so that two threads never parse the document at the same time, 
        // without blocking content changes.
        private readonly object _syncParseRoot = new object();

        private int _tabExtent = DefaultTabExtent;
        
        // Cache the ITaggerProviders defined by the document's Language to avoid an enumeration every
        // time we create a tagger.
        private readonly List<ITaggerProvider> _taggerProviderCache = new List<ITaggerProvider>();
        
        // Backing field for IsReadOnly
        private bool _isReadOnly;
        
        // Indicates if the document is being updated
        private bool _isUpdating;

        // Set while we're indenting.
        private bool _isIndenting;

        // Set while an asynchronous parse has been requested and has not completed.
        private bool _asyncParsePending;

        /// <summary>
        /// Null until something is loaded, or after the language is removed. Every reader either
        /// creates an empty buffer first or returns early when it is null.
        /// </summary>
        private TokenLineBufferInternal _tokenBuffer;

        /// <summary>
        /// True only while ProcessParse is inside the parser call. The finally block resets it even
        /// when the parser throws.
        /// </summary>
        private bool _parseInProgress;

        // Set when the loaded contents were encoded as Shift-JIS so that they are saved the same way.
        private bool _documentContentsEncodedAsShiftJIS;

        #region Properties

        #region AutoCasingMode
        /// <summary>
        /// Returns or sets a value indicating how this document should be auto-cased.
        /// </summary>
        public TextDocumentAutoCasingMode AutoCasingMode
        {
            get
            {
                return _autoCasingMode;
            }
            set
            {
                if (value != _autoCasingMode)
                {
                    this._autoCasingMode = value;
                    this.RaisePropertyChanged("AutoCasingMode");
                }
            }
        }
        #endregion AutoCasingMode

        #region CurrentSnapshot

        /// <summary>
        /// Returns a <see cref="TextDocumentSnapshot"/> that represents the current contents of the text source.
        /// </summary>
        /// <value>The document's contents.</value>
        public TextDocumentSnapshot CurrentSnapshot
        {
            get
            {
                // The lock stops an edit from swapping the buffer between the null check and the
                // creation of the snapshot.
                lock (this._syncRoot)
                {
                    // A snapshot may be requested before any load takes place. An empty buffer is
                    // built for the current language so the getter never returns null in that
                    // case.
                    if (_tokenBuffer == null)
                        CreateEmptyTokenBuffer();

                    // The snapshot is created lazily when the text has been (re)initialized.
                    if (_currentSnapshot == null && _tokenBuffer != null)
                    {
                        _currentSnapshot = new TextDocumentSnapshot(this, _tokenBuffer, false);
                    }

                    return _currentSnapshot;
                }
            }
        }

        #endregion // CurrentSnapshot

        #region FileName

        /// <summary>
        /// Returns the fully-qualified path to the file, produced in conjunction with <see cref="Load(string)"/> or <see cref="Save(string)"/>.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        #endregion // FileName

        #region Language

        /// <summary>
        /// Returns or sets the <see cref="LanguageBase"/> object that specifies the Language used to syntax highlight this document.
        /// </summary>
        public LanguageBase Language
        {
            get
            {
                // The first read of Language installs the plain-text language. That also creates
                // the parser and the tagger cache, which CreateEmptyTokenBuffer and edits depend
                // on.
                if (null == _language)
                {
                    this._language = PlainTextLanguage.Instance;
                    this.OnNewLanguage(_language);
                }

                return this._language;
            }
            set
            {
                if (!object.ReferenceEquals(value, _language))
                {
                    // Changing the language rebuilds the token buffer, so it is refused while an
                    // edit is in progress.
                    this.VerifyNotUpdating();

                    this._isUpdating = true;

                    try
                    {
                        // Remove references to the old language.
                        string text = null;
                        if (null != _language)
                        {
                            // The text has to be captured before OnLanguageRemoved sets the buffer
                            // to null. It is then re-tokenized with the new language.
                            if (_tokenBuffer != null)
                                text = _tokenBuffer.GetText(0, _tokenBuffer.Length);
                            // Removing the language also clears the undo history, the snapshot,
                            // the parser and the syntax tree.
                            this.OnLanguageRemoved();
                        }

                        // Set the new language.
                        this._language = value;

                        if (null != _language)
                        {
                            // Initialize data structures and settings dependent on the language.
                            this.OnNewLanguage(_language);
                        }

                        // When the old text is empty or missing, no buffer is rebuilt. The next
                        // read of CurrentSnapshot then creates an empty buffer for the new
                        // language.
                        if (!string.IsNullOrEmpty(text))
                            this.InitializeTokenBuffer(text);
                    }
                    finally
                    {
                        this._isUpdating = false;
                    }

                    this.RaisePropertyChanged("Language");
                }
            }
        }

        #endregion // Language

        #region IsReadOnly

        /// <summary>
        /// Gets or sets a value indicating whether this document is read-only.
        /// </summary>
        /// <remarks>        
        /// <para class="note"><b>Note:</b> Setting this value to <b>true</b> does not prevent the text 
        /// from being modified programatically through the API.</para>
        /// </remarks>
        public bool IsReadOnly
        {
            get { return this._isReadOnly; }
            set
            {
                if (value != this._isReadOnly)
                {
                    this._isReadOnly = value;
                    this.RaisePropertyChanged("IsReadOnly");
                }
            }
        }

        #endregion // IsReadOnly

        #region NewLineSequence

        /// <summary>
        /// Returns or sets the type of line break encoding used when saving the document.
        /// </summary>
        public NewLineSequence NewLineSequence
        {
            get { return _newlineSequence; }
            set
            {
                if (value != this._newlineSequence)
                {
                    // Rejects numeric values that are not named members of NewLineSequence, so
                    // Save never receives an undefined newline kind.
                    if (!System.Enum.IsDefined(typeof(NewLineSequence), value)) // this is safe as enum members don't change.
                        throw new ArgumentOutOfRangeException("NewLineSequence");

                    this._newlineSequence = value;
                    this.RaisePropertyChanged("NewLineSequence");
                }
            }
        }
        #endregion // NewLineSequence

        #region SyntaxTree

        /// <summary>
        /// Returns the <see cref="SyntaxTree"/> that represents the source text.
        /// </summary>
        /// <value>The document's structure.</value>
        public SyntaxTree SyntaxTree
        {
            get
            {
                return _syntaxTree;
            }
            private set
            {
                // Shared with content edits, so the version chain is not modified while a new
                // snapshot is being linked in.
                lock (this._syncRoot)
                {
                    if (!object.ReferenceEquals(_syntaxTree, value))
                    {
                        // Clean up the snapshots held by the versions between the old and new trees.
                        //
                        if (null != _syntaxTree)
                        {
                            // get rid of all of the references between the old and new.
                            TextDocumentSnapshot oldSnapshot = _syntaxTree.Snapshot;
                            TextDocumentSnapshot newSnapshot = value != null ? value.Snapshot : null;

                            // Walks forward from the old tree's snapshot version and stops at the
                            // version that owns the new tree's snapshot. If the new tree is null,
                            // it stops at the end of the chain. This lets the intermediate
                            // snapshots be released.
                            for (TextDocumentVersion v = oldSnapshot.Version;
                                v != null && v.Snapshot != newSnapshot;
                                v = v.NextVersion)
                            {
                                v.InitializeSnapshot(null);
                            }
                        }

                        this._syntaxTree = value;
                        this.RaisePropertyChanged("SyntaxTree");
                    }
                }
            }
        }

        #endregion // SyntaxTree

        #region TabExtent

        /// <summary>
        /// Returns or sets how many spaces to use for a tab character.
        /// </summary>
        public int TabExtent
        {
            get { return _tabExtent; }
            set
            {
                if (value != _tabExtent)
                {
                    // Zero is accepted. SetLineIndent then builds indentation from single spaces
                    // only, so its loop still terminates.
                    if (value < 0)
                    {
                        throw new ArgumentOutOfRangeException("TabExtent");
                    }

                    _tabExtent = value;
                    this.RaisePropertyChanged("TabExtent");
                }
            }
        }
        #endregion // TabExtent

        #region TabEntryBehavior

        /// <summary>
        /// Returns or sets how to process tabs and leading spaces when the user presses the Tab key.
        /// </summary>
        public TabEntryBehavior TabEntryBehavior
        {
            get { return _tabEntryBehavior; }
            set
            {
                if (value != _tabEntryBehavior)
                {
                    // Only values 0 and 1 are accepted. This range must be widened if
                    // TabEntryBehavior gains members.
                    if ((int)value < 0 || (int)value > 1)
                    {
                        throw new ArgumentOutOfRangeException("TabEntryBehavior");
                    }

                    _tabEntryBehavior = value;
                    this.RaisePropertyChanged("TabEntryBehavior");
                }
            }
        }
        #endregion // TabEntryBehavior

        #region UndoManager

        /// <summary>
        /// Returns or sets the <see cref="UndoManager"/> that keeps track of changes to this object.
        /// </summary>
        public UndoManager UndoManager
        {
            get
            {
                if (null == this._undoManager)
                {
                    _undoManager = new UndoManager();
                }
                return this._undoManager;
            }
            set
            {
                if (!object.ReferenceEquals(this._undoManager, value))
                {
                    // Only this document's units are removed from the outgoing manager. Any other
                    // targets it tracks are left alone.
                    if (null != _undoManager)
                        ClearUndoRedoHistory();

                    this._undoManager = value;
                    this.RaisePropertyChanged("UndoManager");
                }
            }
        }
        #endregion // UndoManager

        #region ParseInProgress

        internal bool ParseInProgress
        {
            get { return this._parseInProgress; }
        }

        #endregion // ParseInProgress

        #endregion // Properties

        #region Methods

        #region Public Methods

        #region Append

        /// <summary>
        /// Appends a string to the end of the text document.
        /// </summary>
        /// <param name="text">The string to append to the document.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Append(string text)
        {
            this.VerifyModifiable();

            this.VerifyNotUpdating();

            // Append bypasses the _syncRoot lock here. ReplaceHelper acquires it only indirectly,
            // through CurrentSnapshot.
            this._isUpdating = true;

            try
            {
                // The length must be read after the flag is set, so the offset matches the
                // snapshot that ReplaceHelper edits.
                int length = this.CurrentSnapshot.Length;
                return this.ReplaceHelper(
                     length,
                     0,
                     text,
                     TextChangeSource.Change);
            }
            finally
            {
                this._isUpdating = false;
            }
        }
        #endregion // Append

        #region ClearUndoRedoHistory

        /// <summary>
        /// Cleans the complete undo / redo history in the current <see cref="UndoManager"/> tied to this document.
        /// </summary>
        public void ClearUndoRedoHistory(bool includeRootTransaction = true)
        {
            if (null != _undoManager)
            {
                // The filter keeps undo units that belong to other targets sharing the same
                // UndoManager.
                _undoManager.RemoveAll(delegate(UndoUnit unit)
                {
                    return object.ReferenceEquals(unit.Target, this);
                }, includeRootTransaction);
            }
        }
        #endregion // ClearUndoRedoHistory

        #region CreateTagAggregator

        /// <summary>
        /// Obtains a tag aggregator.
        /// </summary>
        /// <typeparam name="T"><see cref="ITag"/> derived type.</typeparam>
        /// <returns>A <see cref="DocumentTagAggregator"/> that corresponds to the specified tag type and is tied to this <see cref="TextDocument"/>.</returns>
        public DocumentTagAggregator<T> CreateTagAggregator<T>()
            where T : ITag
        {
            return new DocumentTagAggregator<T>(this);
        }

        #endregion // CreateTagAggregator

        #region Delete

        /// <summary>
        /// Deletes all of the text from the document.
        /// </summary>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Delete()
        {
            int length = this.CurrentSnapshot.Length;
            return this.Delete(0, length);
        }

        /// <summary>
        /// Deletes all of the text after a specific starting offset.
        /// </summary>
        /// <param name="startOffset">The offset at which the text deletion should start.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Delete(int startOffset)
        {
            int length = this.CurrentSnapshot.Length;
            // For example, a length of 10 with startOffset 4 deletes 6 characters. When
            // startOffset equals the length, the count is 0 and the call returns true without any
            // checks.
            return this.Delete(startOffset, length - startOffset);
        }

        /// <summary>
        /// Deletes the text within the specified span from the document.
        /// </summary>
        /// <param name="span">Specifies the range of text to be deleted.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Delete(TextSpan span)
        {
            return this.Delete(span.Offset, span.Length);
        }

        /// <summary>
        /// Deletes a sequence of characters from the document.
        /// </summary>
        /// <param name="startOffset">The offset of the start of the sequence to be deleted.</param>
        /// <param name="length">The length of the sequence in characters to be deleted.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Delete(int startOffset, int length)
        {
            return this.Delete(startOffset, length, TextChangeSource.Change);
        }

        internal bool Delete(int startOffset, int length, TextChangeSource source, bool isAutoIndent = false)
        {
            // A zero-length delete returns early, before the read-only and updating checks, so it
            // succeeds even on a read-only document.
            if (length == 0)
                return true;

            this.VerifyModifiable();
            this.VerifyNotUpdating();

            lock (this._syncRoot)
            {
                // Prevent other updates to the document.
                this._isUpdating = true;

                // Set a flag while we're indenting.
                //
                if (isAutoIndent)
                    this._isIndenting = true;

                try
                {
                    return this.ReplaceHelper(startOffset, length, string.Empty, source);
                }
                finally
                {
                    // The flags are reset in reverse order of setting. The _isIndenting reset is
                    // conditional so that an indent started by an outer caller stays in effect.
                    if (isAutoIndent)
                        this._isIndenting = false;

                    // Allow updates to the document.
                    this._isUpdating = false;
                }
            }
        }
        #endregion //Delete

        #region Find and Replace

        /// <summary>
        /// Replaces the current found result within the text with the specified replacement text.
        /// </summary>
        /// <param name="newText">New text.</param>
        /// <param name="criteria">Find criteria.</param>
        /// <param name="startOffset">An offset at which to start the search.</param>
        /// <param name="wrapIfNotFound">Wrap search if end of document is reached.</param>
        /// <returns>A <see cref="TextSearchResultInfo"/> object containing the results of the find/replace operation.</returns>
        public TextSearchResultInfo FindReplace(string newText, TextSearchCriteria criteria, int startOffset, bool wrapIfNotFound = false)
        {
            return FindReplaceHelper(newText, criteria, null, startOffset, wrapIfNotFound);
        }

        /// <summary>
        /// Replaces the current found result within the text with the specified replacement text within a specified search span.
        /// </summary>
        /// <param name="newText">New text.</param>
        /// <param name="criteria">Find criteria.</param>
        /// <param name="spanToSearch">Span to search.</param>
        /// <param name="startOffset">An offset at which to start the search.</param>
        /// <param name="wrapIfNotFound">Wrap search if end of document is reached.</param>
        /// <returns>A <see cref="TextSearchResultInfo"/> object containing the results of the find/replace operation.</returns>
        public TextSearchResultInfo FindReplace(string newText, TextSearchCriteria criteria, TextSpan spanToSearch, int startOffset, bool wrapIfNotFound = false)
        {
            return FindReplaceHelper(newText, criteria, spanToSearch, startOffset, wrapIfNotFound);
        }

        /// <summary>
        /// Replaces all occurrences of the find criteria with specific replacement within a specified search span.
        /// </summary>
        /// <param name="criteria">Find criteria.</param>
        /// <param name="replacementText">Replacement text.</param>
        /// <param name="spanToSearch">Span to search (optional).</param>
        /// <returns>A <see cref="TextSearchResultInfo"/> object containing the results of the find/replace operation.</returns>
        public TextSearchResultInfo FindReplaceAll(TextSearchCriteria criteria, string replacementText, TextSpan? spanToSearch = null)
        {
            Utilities.VerifyNotNull(replacementText, "replacementText");

            this.VerifyModifiable();
            this.VerifyNotUpdating();

            // The flag is set before the lock is taken. A concurrent caller therefore fails
            // VerifyNotUpdating instead of waiting for the lock.
            this._isUpdating = true;

            lock (this._syncRoot)
            {
                try
                {
                    TextDocumentSnapshot originalSnapshot = this.CurrentSnapshot;
                    TextSearchResultInfo result = originalSnapshot.FindAll(criteria, spanToSearch);

                    // When nothing matches, no undo unit is recorded and the document is left
                    // unchanged.
                    if (result.Results.Count == 0)
                        return result;

                    ReplaceAllUndoUnit undoUnit = new ReplaceAllUndoUnit(this, result, replacementText);
                    this.ApplyReplaceAll(undoUnit, TextChangeSource.Change);

                    TextDocumentSnapshot newSnapshot = this.CurrentSnapshot;

                    // the replace failed presumably because of undo changes
                    if (originalSnapshot == newSnapshot)
                        return result;
                    
                    Dictionary<int,int> mapping = new Dictionary<int, int>();

                    List<ReplaceAllUndoUnit.TextFound> sorted = new List<ReplaceAllUndoUnit.TextFound>(undoUnit.TextFoundCollection);
                    // The offsets are accumulated in document order, so the matches must be sorted
                    // before the shift is applied.
                    sorted.Sort();

                    int offset = 0;
                    foreach (ReplaceAllUndoUnit.TextFound foundInfo in sorted)
                    {
                        int originalOffset = foundInfo.Offset;
                        // Each match moves by the sum of the length differences of the earlier
                        // replacements. For example, replacing "ab" with "xyz" at offsets 2 and 10
                        // maps them to 2 and 11.
                        int intermediateOffset = offset + originalOffset;

                        // Throws if two matches share an offset. Only FindAll guarantees the
                        // offsets are distinct.
                        mapping.Add(originalOffset, intermediateOffset);
                        offset += replacementText.Length - foundInfo.Text.Length;
                    }

                    List<TextSearchResult> results = new List<TextSearchResult>();

                    for (int i = 0, count = result.Results.Count; i < count; i++)
                    {
                        SnapshotSpan originalResult = result.Results[i].SpanFound;
                        // Each new span lies in _currentSnapshot, which is the snapshot created by
                        // ApplyReplaceAll, and its length is the length of the replacement text.
                        results.Add(new TextSearchResult(originalResult, new SnapshotSpan(this._currentSnapshot, new TextSpan(mapping[originalResult.Offset], replacementText.Length))));
                    }

                    return new TextSearchResultInfo(criteria, results);
                }
                finally
                {
                    this._isUpdating = false;
                }
            }
        }
        #endregion // Find and Replace

        #region InitializeText

        /// <summary>
        /// Clears the document of any undo/redo operations and replaces the underlying text with the specified text.
        /// </summary>
        /// <param name="text">The new text.</param>
        public void InitializeText(string text)
        {
            this.VerifyNotUpdating();

            // Cancels any parse still queued for the old text, so a stale tree is not delivered
            // after the text is replaced.
            _BackgroundWorker.CancelParseRequestForDocument(this);

            this.ClearUndoRedoHistory();
            
            // Text supplied directly has no backing file, so a later Save() without a file name
            // throws ArgumentNullException.
            this.ClearFileName();

            this.InitializeTokenBuffer(text);
        }
        #endregion // InitializeText

        #region IndentLines

        /// <summary>
        /// Indents the specified lines. Tabs and leading spaces are added or replaced in accordance with <see cref="TabEntryBehavior"/> and <see cref="TabExtent"/>.
        /// </summary>
        /// <param name="lineIndex">Zero-based line index.</param>
        /// <param name="lineCount">Number of lines to indent. Pass 'All' to include all lines after the index.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool IndentLines(int lineIndex, int lineCount)
        {
            return this.IndentOutdentLines(true, lineIndex, lineCount);
        }
        #endregion // IndentLines

        #region Insert

        /// <summary>
        /// Inserts a string into the document.
        /// </summary>
        /// <param name="offset">Offset at which to begin insertion. Specify '0' to insert at the top of the document, or 'Length' to insert at the bottom of the document.</param>
        /// <param name="text">The string to insert.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Insert(int offset, string text)
        {
            return this.Insert(offset, text, TextChangeSource.Change);
        }

        internal bool Insert(int offset, string text, TextChangeSource source, bool isAutoIndent = false)
        {
            this.VerifyModifiable();
            this.VerifyNotUpdating();

            lock (this._syncRoot)
            {
                // Prevent other updates to the document.
                this._isUpdating = true;

                // Set a flag while we're indenting.
                //
                if (isAutoIndent)
                    this._isIndenting = true;

                try
                {
                    return this.ReplaceHelper(offset, 0, text, source);
                }
                finally
                {
                    if (isAutoIndent)
                        this._isIndenting = false;

                    // Allow other updates to the document.
                    this._isUpdating = false;
                }
            }
        }
        #endregion //Insert

        #region Load

        /// <summary>
        /// Loads the contents of a file into the editor.
        /// </summary>
        /// <param name="fileName">The path to the file.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Load(string fileName)
        {
            if ((null == fileName) || (fileName.Length == 0))
                throw new ArgumentNullException("fileName");

            // FileShare.Read lets other readers open the file while it is being loaded. A missing
            // file throws here, before the document is modified.
            FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.SequentialScan);

            if (null == stream)
                return false;

            bool successful = false;
            using (stream)
                successful = this.LoadStream(stream, false);

            // The file name is recorded even when LoadStream reports failure, because by then the
            // buffer has already been replaced.
            if (this._fileName != fileName)
            {
                this._fileName = fileName;
                this.RaisePropertyChanged("FileName");
            }

            return successful;
        }

        /// <summary>
        /// Loads the contents of a stream into the editor.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> from which the method retrieves data into the document.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Load(Stream stream)
        {
            return this.LoadStream(stream, true);
        }
        #endregion //Load

        #region OutdentLines

        /// <summary>
        /// Outdents the specified lines. Tabs and leading spaces are removed in accordance with <see cref="TabEntryBehavior"/> and <see cref="TabExtent"/>.
        /// </summary>
        /// <param name="lineIndex">Zero-based line index.</param>
        /// <param name="lineCount">Number of lines to indent. Pass 'All' to include all lines after the index.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool OutdentLines(int lineIndex, int lineCount)
        {
            return this.IndentOutdentLines(false, lineIndex, lineCount);
        }
        #endregion // OutdentLines

        #region Parse

        /// <summary>
        /// Parses the document's current <see cref="CurrentSnapshot">snapshot</see> and regenerates the document's <see cref="SyntaxTree"/>.
        /// This is a synchronous operation. The generated tree may be accessed via the <see cref="SyntaxTree"/> property.
        /// </summary>
        /// <seealso cref="ParseAsync"/>
        /// <seealso cref="SyntaxTree"/>
        public void Parse()
        {
            lock (this._syncParseRoot)
            {
                this.SyntaxTree = ProcessParse();
            }
        }

        /// <summary>
        /// Parses the document's current <see cref="CurrentSnapshot">snapshot</see> and regenerates the document's <see cref="SyntaxTree"/>.
        /// This a non-blocking operation.
        /// </summary>
        /// <seealso cref="Parse"/>
        /// <seealso cref="SyntaxTree"/>
        public void ParseAsync()
        {
            // Do nothing if nothing has been loaded into the document.
            if (_tokenBuffer != null)
            {
                // The current version keeps its snapshot alive so the parser and the SyntaxTree
                // setter can still reach it after later edits.
                this.CurrentSnapshot.Version.InitializeSnapshot(this.CurrentSnapshot);

                // A tree already built for the current snapshot makes a new parse unnecessary.
                if (this._syntaxTree == null ||
                    this._syntaxTree.Snapshot != this._currentSnapshot)
                {
                    // While this flag is set, CreateNextSnapshot keeps each new version's
                    // snapshot. This lets a finishing parse be compared against them.
                    this._asyncParsePending = true;
                    // Priority 2 is the only priority queued from this file. Requests sort by
                    // lower priority value first, then by oldest timestamp.
                    _BackgroundWorker.QueueParseRequest(this, 2, this.OnParseAsyncCompleted);
                }
            }
        }
        #endregion //Parse

        #region Replace

        /// <summary>
        /// Replaces text spanned by a <see cref="TextSpan"/> in the document with new text.
        /// </summary>
        /// <param name="newText">The replacement text. If left empty or <b>Null</b>, the text specified will be simply deleted.</param>
        /// <param name="spanToReplace">Indicates the offset and the length of the text to be replaced.</param>
        /// <returns><b>True</b> on success; otherwise, <b>False</b></returns>
        public bool Replace(string newText, TextSpan spanToReplace)
        {
            return this.Replace(newText, spanToReplace.Offset, spanToReplace.Length);
        }

        /// <summary>
        /// Replaces a specific range in the document with a new string.
        /// </summary>
        /// <param name="newText">The replacement text. If left empty or <b>Null</b>, the text specified will be simply deleted.</param>
        /// <param name="startOffset">The start offset from which the replacement should be performed.</param>
        /// <param name="lengthOfTextToReplace">The length of the text that should be replaced.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Replace(string newText, int startOffset, int lengthOfTextToReplace)
        {
            return this.Replace(newText, startOffset, lengthOfTextToReplace, TextChangeSource.Change);
        }

        internal bool Replace(string newText, int startOffset, int lengthOfTextToReplace, TextChangeSource source, bool isAutoIndent = false)
        {
            this.VerifyModifiable();
            this.VerifyNotUpdating();

            // Prevent other updates to the document.
            this._isUpdating = true;

            lock (this._syncRoot)
            {
                // Set a flag while we're indenting.
                //
                if (isAutoIndent)
                    this._isIndenting = true;

                try
                {
                    return this.ReplaceHelper(startOffset, lengthOfTextToReplace, newText, source);
                }
                finally
                {
                    if (isAutoIndent)
                        this._isIndenting = false;

                    // Allow updates to the document.
                    this._isUpdating = false;
                }
            }
        }
        #endregion //Replace

        #region Save

        /// <summary>
        /// Saves the document to the current <see cref="FileName"/> as specified by the last call to <see cref="Load(string)"/> or the last call to <see cref="Save(string)"/>.
        /// </summary>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Save()
        {
            return this.Save(this._fileName, this._newlineSequence);
        }

        /// <summary>
        /// Saves the document to the current <see cref="FileName"/> as specified by the last call to <see cref="Load(string)"/> or the last call to <see cref="Save(string)"/> and applies the specified <see cref="NewLineSequence"/> to the content.
        /// </summary>
        /// <param name="newLineSequence">A <see cref="NewLineSequence"/> value that specifies the type of line break encoding to use when saving the document.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Save(NewLineSequence newLineSequence)
        {
            return this.Save(this._fileName, newLineSequence);
        }

        /// <summary>
        /// Saves the document to a specified file.
        /// </summary>
        /// <param name="fileName">The path to target file.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Save(string fileName)
        {
            return this.Save(fileName, this._newlineSequence);
        }

        /// <summary>
        /// Saves the document to a specified file and applies the specified <see cref="NewLineSequence"/> to the content.
        /// </summary>
        /// <param name="fileName">The path to target file.</param>
        /// <param name="newLineSequence">A <see cref="NewLineSequence"/> value that specifies the type of line break encoding to use when saving the document.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Save(string fileName, NewLineSequence newLineSequence)
        {
            if ((null == fileName) || (fileName.Length == 0))
                throw new ArgumentNullException("fileName");

            // FileMode.Create truncates an existing file before any content is checked. An empty
            // document therefore leaves a zero-length file and returns false.
            FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write);

            if (null == stream)
                return false;

            bool successful = false;
            using (stream)
                successful = this.Save(stream, newLineSequence);

            // The file name changes even when Save(stream) returned false.
            if (this._fileName != fileName)
            {
                this._fileName = fileName;
                this.RaisePropertyChanged("FileName");
            }

            return successful;
        }

        /// <summary>
        /// Saves the document to a specified string stream.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> to which the method flushes data from the document.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Save(Stream stream)
        {
            return this.Save(stream, this._newlineSequence);
        }

        /// <summary>
        /// Saves the document to a specified string stream and applies the specified <see cref="NewLineSequence"/> to the content.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> to which the method flushes data from the document.</param>
        /// <param name="newLineSequence">A <see cref="NewLineSequence"/> value that specifies the type of line break encoding to use when saving the document.</param>
        /// <returns><b>True</b> if the operation succeeded; otherwise <b>False</b>.</returns>
        public bool Save(Stream stream, NewLineSequence newLineSequence)
        {
            if (null == stream)
                throw new ArgumentNullException("stream");

            VerifyNotUpdating();

            // An empty document writes nothing and reports failure. No encoding preamble is
            // written.
            if (this._tokenBuffer == null || this._tokenBuffer.Length == 0)
                return false;

            Encoding encoding = null;

            // We need to restore the shift-JIS encoding in order to correctly display the document.
            //
            if (this._documentContentsEncodedAsShiftJIS)
                encoding = Encoding.GetEncoding("shift-jis");

            // The writer is flushed but not disposed, so the caller's stream stays open.
            StreamWriter writer = encoding != null ? new StreamWriter(stream, encoding) : new StreamWriter(stream);
            string newLineChars = TextDocumentUtilities.GetNewLineChars(newLineSequence);

            // The first line is written without a preceding line break.
            //
            bool isFirst = true;

            // Use the token buffer. In addition, we don't want to use the cached TokenLine.GetText
            // since that performs an expensive clone to account for auto-casing.
            //
            foreach (LineInfo lineInfo in this._tokenBuffer.Lines(0, false))
            {
                // Separators go between lines only. A file ending in a newline round-trips because
                // its last line is empty.
                if (isFirst)
                    isFirst = false;
                else
                    writer.Write(newLineChars);

                // Passing false reads the stored text, without the auto-casing clone.
                string lineText = lineInfo.GetText(false);
                if (!string.IsNullOrEmpty(lineText))
                    writer.Write(lineText);
            }

            writer.Flush();

            return true;
        }
        #endregion //Save
        #endregion //Public Methods

        #region Internal Methods

        internal void CreateEmptyTokenBuffer()
        {
            lock (this._syncRoot)
            {
                // This is reported only as a debug failure. The existing buffer is still replaced
                // afterwards.
                if (this._tokenBuffer != null)
                    Utilities.DebugFail("This method was intended to be called only when nothing has been loaded into the document.");

                // Methods on the current snapshot can be called before a load takes place. This creates
                // the initial empty buffer which we can then use to create the snapshot.
                //
                this._tokenBuffer = TokenLineBufferInternal.Create(this.Language, null);
            }
        }

        internal IList<ITaggerProvider> GetTaggerProviders()
        {
            // Maintaining a cache of the document's ITaggerProviders is more
            // efficient than querying the Language and enumerating the ServicesManager
            // for each Tagger.
            lock (_taggerProviderCache)
            {
                // A copy is returned so callers can enumerate it while services are added or
                // removed on the cached list.
                ITaggerProvider[] array = new ITaggerProvider[_taggerProviderCache.Count];
                _taggerProviderCache.CopyTo(array, 0);
                return array;
            }
        }

        internal bool IndentOutdent(IndentOutdentUndoUnit undoUnit, TextChangeSource source)
        {
            this.VerifyModifiable();
            this.VerifyNotUpdating();

            lock (this._syncRoot)
            {
                // Prevent other updates to the document.
                this._isUpdating = true;

                try
                {
                    return ApplyIndentOutdent(undoUnit, source);
                }
                finally
                {
                    // Allow updates to the document.
                    this._isUpdating = false;
                }
            }
        }

        internal bool IndentOutdentLines(bool isIndentOperation, int lineIndex, int lineCount)
        {
            this.VerifyModifiable();
            this.VerifyNotUpdating();

            lock (this._syncRoot)
            {
                // Prevent other updates to the document.
                this._isUpdating = true;

                // Set a flag indicating we're indenting.
                //
                this._isIndenting = true;

                try
                {
                    IndentOutdentUndoUnit undoUnit = new IndentOutdentUndoUnit(this, lineIndex, lineCount, isIndentOperation);
                    return this.ApplyIndentOutdent(undoUnit, TextChangeSource.Change);
                }
                finally
                {
                    // Allow updates to the document.
                    this._isUpdating = false;

                    this._isIndenting = false;
                }
            }
        }

        internal bool UndoRedoReplaceAll(ReplaceAllUndoUnit replaceAllUndoUnit, TextChangeSource source)
        {
            this.VerifyModifiable();
            this.VerifyNotUpdating();

            lock (this._syncRoot)
            {
                // Prevent other updates to the document.
                this._isUpdating = true;

                try
                {
                    return this.ApplyReplaceAll(replaceAllUndoUnit, source);
                }
                finally
                {
                    // Allow updates to the document.
                    this._isUpdating = false;
                }
            }
        }

        internal void OnEditorActiveViewChanged()
        {
            // As soon as the user does something, force the auto-casing.
            //
            AutoCasePreviouslyEditedLine();
        }

        // Auto-case the previously edited line as soon as the caret leaves it.
        //
        internal void OnEditorCaretPositionChanged(SnapshotPoint caretPosition)
        {
            // This early exit skips the lock in the common case where no line is waiting to be
            // auto-cased.
            if (this._tokenBuffer == null || null == this._tokenBuffer.PendingAutoCaseLineIndex)
                return;

            // Re-casing happens only after the caret moves to another line, so a word being typed
            // is not changed mid-edit.
            if (this._tokenBuffer.GetLineAtOffset(caretPosition).LineIndex != this._tokenBuffer.PendingAutoCaseLineIndex.Value)
            {
                this.AutoCasePreviouslyEditedLine();
            }
        }

        // if the editor loses focus we should auto-case.
        //
        internal void OnEditorLostFocus()
        {
            this.AutoCasePreviouslyEditedLine();
        }

        // This will be called after an insert or replace is committed.
        //
        internal void OnInsertReplaceCommitted(string newText, int offset)
        {
            // _isIndenting blocks reentry. SetLineIndent calls Replace, which commits again and
            // would otherwise recurse.
            if (this._isIndenting || string.IsNullOrEmpty(newText))
                return;

            var service = this.Language.ServicesManager.GetService<IIndentServiceProvider>();

            if (service == null)
                return;

            this._isIndenting = true;

            try
            {
                var snapshot = this.CurrentSnapshot;
                var lineIndex = snapshot.LineIndexFromOffset(offset);
                var token = snapshot.TokenFromOffset(offset, false);

                // a new line that was inserted as a whole re-indents the following line
                if (newText.Length == token.Length && token.LexerToken.NewLineCharCount != 0)
                {
                    // reindent line + 1
                    this.SetLineIndent(lineIndex + 1, service);
                    return;
                }

                var line = this.CurrentSnapshot.LineFromIndex(lineIndex);

                // The line is re-indented only when the edit touched the last token that counts
                // for indentation, for example a closing brace.
                if (token == GetLastSignificantTokenForIndent(line, service))
                    this.SetLineIndent(lineIndex, service, line);
            }
            finally
            {
                this._isIndenting = false;
            }
        }
        #endregion // Internal Methods

        #endregion // Methods

        #region Events

        #region PropertyChanged

        /// <summary>
        /// Is fired when a property of the current instance is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion // PropertyChanged

        #endregion // Events
    }
}
