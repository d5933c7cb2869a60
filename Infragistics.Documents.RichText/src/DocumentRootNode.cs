/*
 * Forms the root of the rich-text node tree and holds document-wide data (properties, settings,
 * style and list collections, and a cached resolved theme) in a DocumentRootNodeData. It accepts
 * only a body node as a child and re-finds that body whenever its children change. When Settings
 * or one of its sub-objects changes, it dirties the resolved theme, sends Reset to style
 * listeners, and walks the body so paragraphs, runs and table parts refresh their defaults. Styles
 * and Lists are allocated on first read, and nodes register as style or list listeners through
 * static helpers that reach this root via RootNode. The document link set by InitializeDocument
 * gates default-settings propagation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Undo;

#region MSInternal Annotations
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace Infragistics.Documents.RichText
{

    public partial class DocumentRootNode : NodeBase, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Owning document, set through InitializeDocument. While it is null, the Dirty* methods
        /// and the Settings setter skip default-settings propagation, and VerifyLayoutMetrics does
        /// its own table walk instead.
        /// </summary>
        private RichTextDocument _document;

        /// <summary>
        /// Cached first DocumentBodyNode child, refreshed by UpdateBodyNode; null while the root
        /// has no body child.
        /// </summary>
        private DocumentBodyNode _body;

        /// <summary>
        /// Opaque cache used only by CacheDefaultFont and GetDefaultFont.
        /// </summary>
        private Tuple<string, int> _defaultFontData;

        /// <summary>
        /// Nodes listening for style ids. They get a Reset when the style collection is replaced or
        /// when default paragraph or character settings change.
        /// </summary>
        internal readonly StyleListenersManager _styleListeners = new StyleListenersManager();

        /// <summary>
        /// Nodes listening for list ids. They get a Reset when Lists is replaced, but not when the
        /// collection is lazily allocated.
        /// </summary>
        internal readonly ListInfoListenersManager _listInfoListeners = new ListInfoListenersManager();

        #endregion

        #region Constructor

        /// <summary>
        /// Starts with an empty DocumentProperties. Settings stays null until assigned, and Styles
        /// and Lists stay unallocated until first read or assigned.
        /// </summary>
        public DocumentRootNode()
        {
            this.DocumentProperties = new DocumentProperties();
        }

        /// <summary>
        /// Wraps an existing data object, as DocumentRootNodeData.CreateNode does. No defaults are
        /// assigned, so the data's fields are used as they are.
        /// </summary>
        internal DocumentRootNode(DocumentRootNodeData data)
            : base(data)
        {
        }

        #endregion

        #region Base class Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return DocumentRootNode.StorageProps.Info.Instance; }
        }

        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.DocumentRoot; }
        }

        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitRootNode(this);
        }

        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRootNode(this);
        }

        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitRootNode(this, argument);
        }

        /// <summary>
        /// Only a DocumentBodyNode is accepted as a direct child.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfRoot(node);
        }

        /// <summary>
        /// A rescan for the body happens when the change is to the child list itself: either a
        /// "ChildNodes" notification or a collection-changed event from the allocated child
        /// collection. If the body reference changed, the base call gets dontLogChange true.
        /// </summary>
        internal override void OnChildNodesChanged(object sender, string property, object extraInfo, bool dontLogChange)
        {
            bool isBodyChange = false;
            if ("ChildNodes" == property ||
                (sender == this.ChildNodesIfAllocated && extraInfo is NotifyCollectionChangedEventArgs))
            {
                isBodyChange = this.UpdateBodyNode();
            }

            base.OnChildNodesChanged(sender, property, extraInfo, dontLogChange || isBodyChange);
        }

        /// <summary>
        /// Works out which default groups a change affects. Replacing Settings on this node marks
        /// theme, paragraph and character together. Otherwise, only changes whose chain context is
        /// owned by this node's Settings count. For those, the next link's owner type or the
        /// property name picks one group, checked in the order theme, paragraph, character.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);

            bool themeInfoChanged = false;
            bool paragraphSettingsChanged = false;
            bool characterSettingsChanged = false;

            if (sender == this && "Settings".Equals(property))
            {
                themeInfoChanged = true;
                paragraphSettingsChanged = true;
                characterSettingsChanged = true;
            }
            else
            {
                var context = extraInfo as PropertyChangeChainContextBase;
                if (context != null && this.Settings == context.Owner)
                {
                    PropertyChangeChainContextBase next = context.Next;
                    RichTextObjectBase owner = next != null ? next.Owner : null;

                    // Only the first matching test wins. For example, a change owned by a
                    // RichTextThemeInfo marks only the theme, even if the property name would also
                    // match a later test.
                    if (owner is RichTextThemeInfo || "ThemeInfo".Equals(property))
                        themeInfoChanged = true;
                    else if (owner is ParagraphSettings || "DefaultParagraphSettings".Equals(property))
                        paragraphSettingsChanged = true;
                    else if (owner is CharacterSettings || "DefaultCharacterSettings".Equals(property))
                        characterSettingsChanged = true;
                }
            }

            if (themeInfoChanged)
                DirtyThemeInfo();

            // Style listeners get Reset before the defaults are dirtied, for either paragraph or
            // character changes.
            if (paragraphSettingsChanged || characterSettingsChanged)
                this._styleListeners.NotifyAll(this, "Reset", null);

            // Paragraph takes precedence, so when Settings itself is replaced and all flags are
            // set, only the paragraph refresh runs here. The Settings setter makes its own full
            // refresh.
            if (paragraphSettingsChanged)
                DirtyDefaultParagraphSettings();
            else if (characterSettingsChanged)
                DirtyDefaultRunSettings();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null until a DocumentBodyNode child exists; kept in sync by UpdateBodyNode.
        /// </summary>
        public DocumentBodyNode Body
        {
            get { return this._body; }
        }

        /// <summary>
        /// The setter writes storage slot 7 and raises PropertyChanged after every set.
        /// </summary>
        public bool HasUnsupportedContent
        {
            get
            {
                return this.Data._hasUnsupportedContent;
            }

            set
            {
                this.SetField<bool>(ref this.Data._hasUnsupportedContent, value, 7);
                this.RaisePropertyChanged("HasUnsupportedContent");
            }
        }

        /// <summary>
        /// Lazily created. An unsealed node allocates a new collection through the helper with no
        /// storage notification and no listener reset. A sealed node cannot be mutated, so it
        /// stores the shared singleton collection directly into the data instead.
        /// </summary>
        public RichTextListCollection Lists
        {
            get
            {
                DocumentRootNodeData data = this.Data;
                if (data._lists == null)
                {
                    if (!this.IsSealed)
                    {
                        this.SetListInfosHelper(new RichTextListCollection(),
                           false,
                           true);
                    }
                    else
                        data._lists = RichTextSingleton<RichTextListCollection>.Instance;
                }

                return data._lists;
            }

            set
            {
                this.SetListInfosHelper(value, true);
            }
        }

        /// <summary>
        /// Returns true only when the reference differs and SetField reports a change. The new
        /// collection is bound to this root before it is stored, and the old one is unbound only
        /// after the store succeeds. With notifyPropChange false, a null slot is passed instead of
        /// 6. Listeners get a Reset except during lazy allocation, and PropertyChanged "Lists" is
        /// raised in both cases.
        /// </summary>
        private bool SetListInfosHelper(RichTextListCollection value, bool notifyPropChange, bool isLazilyAllocated = false)
        {
            if (this.Data._lists != value)
            {
                this.VerifyIsMutable();

                if (value != null)
                    value.Initialize(this);

                RichTextListCollection oldValue = this.Data._lists;

                if (SetField(
                      ref this.Data._lists,
                      value, notifyPropChange ? 6 : default(int?)))
                {
                    if (oldValue != null)
                        oldValue.Initialize(null);

                    if (!isLazilyAllocated)
                        this._listInfoListeners.NotifyAll(this, "Reset", null);

                    RaisePropertyChanged("Lists");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The setter writes slot 3 and raises PropertyChanged on every set.
        /// </summary>
        public DocumentProperties DocumentProperties
        {
            get
            {
                return this.Data._documentProperties;
            }

            set
            {
                this.SetField<DocumentProperties>(ref this.Data._documentProperties, value, 3);
                this.RaisePropertyChanged("DocumentProperties");
            }
        }

        /// <summary>
        /// The setter writes slot 4. When attached to a document, it then refreshes paragraph, run
        /// and table defaults all at once.
        /// </summary>
        public DocumentSettings Settings
        {
            get
            {
                return this.Data._settings;
            }

            set
            {
                this.SetField<DocumentSettings>(ref this.Data._settings, value, 4);
                if (this._document != null)
                    this.OnDefaultSettingsChanged(true, true, true);
                this.RaisePropertyChanged("Settings");
            }
        }

        /// <summary>
        /// Lazily created on first read, in the same way as Lists; a sealed node gets the shared
        /// singleton collection.
        /// </summary>
        public RichTextStyleCollection Styles
        {
            get
            {
                DocumentRootNodeData data = this.Data;
                if (data._styles == null)
                {
                    if (!this.IsSealed)
                    {
                        this.SetStylesHelper(new RichTextStyleCollection(),
                           false,
                           true);
                    }
                    else
                        data._styles = RichTextSingleton<RichTextStyleCollection>.Instance;
                }

                return data._styles;
            }

            set
            {
                this.SetStylesHelper(value, true);
            }
        }

        /// <summary>
        /// Mirrors SetListInfosHelper for styles, using slot 5 and the style listeners.
        /// </summary>
        private bool SetStylesHelper(RichTextStyleCollection value, bool notifyPropChange, bool isLazilyAllocated = false)
        {
            if (this.Data._styles != value)
            {
                this.VerifyIsMutable();

                if (value != null)
                    value.Initialize(this);

                RichTextStyleCollection oldValue = this.Data._styles;

                if (SetField(
                      ref this.Data._styles,
                      value, notifyPropChange ? 5 : default(int?)))
                {
                    if (oldValue != null)
                        oldValue.Initialize(null);

                    if (!isLazilyAllocated)
                        this._styleListeners.NotifyAll(this, "Reset", null);

                    RaisePropertyChanged("Styles");
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Casts the base data object; valid because CreateNodeData and CreateNode always pair this
        /// node with DocumentRootNodeData.
        /// </summary>
        internal DocumentRootNodeData Data
        {
            get { return (DocumentRootNodeData)this._data; }
        }

        /// <summary>
        /// Reads the field without allocating, unlike Lists, so callers can check for lists without
        /// creating an empty collection.
        /// </summary>
        internal RichTextListCollection ListsIfAllocated
        {
            get { return this.Data._lists; }
        }

        /// <summary>
        /// False when lists are unallocated or empty, and it never allocates them.
        /// </summary>
        internal bool HasLists
        {
            get
            {
                var lists = this.ListsIfAllocated;
                return lists != null && lists.Count > 0;
            }
        }

        /// <summary>
        /// False when styles are unallocated or empty, and it never allocates them.
        /// </summary>
        internal bool HasStyles
        {
            get
            {
                var styles = this.StylesIfAllocated;
                return styles != null && styles.Count > 0;
            }
        }

        internal RichTextDocument InternalDocument
        {
            get { return this._document; }
        }

        internal RichTextStyleCollection StylesIfAllocated
        {
            get { return this.Data._styles; }
        }

        /// <summary>
        /// Falls back to RichTextDocument.DefaultTabStopExtent when no Settings is assigned.
        /// </summary>
        internal Extent TabStopExtent
        {
            get
            {
                var settings = this.Settings;
                return settings == null ? RichTextDocument.DefaultTabStopExtent : settings.DefaultTabStop;
            }
        }

        /// <summary>
        /// Built on first read and cached in the data until DirtyThemeInfo clears it.
        /// </summary>
        public RichTextThemeInfo ThemeResolved
        {
            get
            {
                this.EnsureThemeResolved();
                return this.Data._themeResolved;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Does nothing unless the body exists and at least one direct body child is a table;
        /// tables nested in cells are not used for this check. A detached root walks its own tree
        /// with VerifyLayoutMetricsHelper, while an attached root delegates to its document.
        /// </summary>
        public void VerifyLayoutMetrics()
        {
            if (this.Body == null || this._body.ChildNodes == null)
                return;

            bool hasTable = false;
            foreach (var child in this._body.ChildNodes)
            {
                if (child is TableNode)
                {
                    hasTable = true;
                    break;
                }
            }

            if (!hasTable)
                return;

            if (this._document == null)
            {
                // Force column count to be performed.
                this.Accept(new VerifyLayoutMetricsHelper());
            }
            else
            {
                this._document.VerifyLayoutMetrics();
            }
        }

        #region Lazy allocations property handling

        // This mechanism allows us not to allocate the Styles and Lists collections until they are referenced by a Get
        // or there is good reason to allocate them. A good reason might be when they are accessed by another object that requires them e.g. when
        // paragraph nodes access styles. Allocating these collections lazily helps to reduce the amount of memory used by the RichTextDocument.

        internal static void AddListInfoListenerHelper(string listId, NodeBase n)
        {
            // Empty or null ids are ignored, and a node not yet under a root is not registered.
            if (!string.IsNullOrEmpty(listId))
            {
                var rootNode = n.RootNode;
                if (rootNode != null)
                    rootNode._listInfoListeners.AddListener(listId, n);
            }
        }

        /// <summary>
        /// A non-empty id registers the node for that style. With no id, the node is registered as
        /// a default-style listener only when listenForDefaultStyleIfIdNull is set. A node without
        /// a RootNode is skipped.
        /// </summary>
        internal static void AddStyleListenerHelper(string styleId, NodeBase n, bool listenForDefaultStyleIfIdNull = false)
        {
            bool hasId = !string.IsNullOrEmpty(styleId);
            if (hasId || (!hasId && listenForDefaultStyleIfIdNull))
            {
                var rootNode = n.RootNode;
                if (rootNode != null)
                {
                    if (hasId)
                        rootNode._styleListeners.AddListener(styleId, n);
                    else if (listenForDefaultStyleIfIdNull)
                        rootNode._styleListeners.AddDefaultStyleListener(n);
                }
            }
        }

        #endregion //Lazy allocations property handling

        /// <summary>
        /// Only a Tuple&lt;string, int&gt; replaces the cache; null or any other type leaves the
        /// previous value in place.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public void CacheDefaultFont(object data)
        {
            var tuple = data as Tuple<string, int>;
            if (tuple == null)
                return;

            this._defaultFontData = tuple;
        }

        /// <summary>
        /// Returns the cached tuple as an object, or null if nothing was cached.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public object GetDefaultFont()
        {
            return this._defaultFontData;
        }

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// These three dirty methods are no-ops until a document is attached; each refreshes only
        /// its own default group.
        /// </summary>
        internal void DirtyDefaultParagraphSettings()
        {
            if (this._document != null)
                this.OnDefaultSettingsChanged(true, false, false);
        }

        internal void DirtyDefaultRunSettings()
        {
            if (this._document != null)
                this.OnDefaultSettingsChanged(false, true, false);
        }

        internal void DirtyDefaultTableSettings()
        {
            if (this._document != null)
                this.OnDefaultSettingsChanged(false, false, true);
        }

        /// <summary>
        /// Notifies "ThemeResolved" only when a cached theme existed. The next ThemeResolved read
        /// rebuilds the theme.
        /// </summary>
        internal void DirtyThemeInfo()
        {
            if (this.Data._themeResolved != null)
            {
                this.Data._themeResolved = null;
                NotifyListeners(this, "ThemeResolved", null);
            }
        }

        /// <summary>
        /// Re-passing the same document is a no-op, and null detaches. Moving directly from one
        /// document to another throws, so a root must be detached before it is attached elsewhere.
        /// </summary>
        internal void InitializeDocument(RichTextDocument document)
        {
            if (this._document != document)
            {
                if (this._document != null && document != null)
                    throw new InvalidOperationException("Node cannot be associated with multiple RichTextDocument instances.");

                this._document = document;
            }
        }

        /// <summary>
        /// Has each allocated list verify its numbers. If Lists was never allocated, this skips it
        /// rather than allocating it.
        /// </summary>
        internal void OnDocumentInitialized()
        {
            RichTextListCollection lists = this.ListsIfAllocated;
            if (lists != null)
            {
                foreach (var list in lists)
                    list.VerifyNumbers();
            }
        }

        /// <summary>
        /// The exact inverse of AddListInfoListenerHelper, with the same empty-id and no-root
        /// guards.
        /// </summary>
        internal static void RemoveListInfoListenerHelper(string listId, NodeBase n)
        {
            if (!string.IsNullOrEmpty(listId))
            {
                var rootNode = n.RootNode;
                if (rootNode != null)
                    rootNode._listInfoListeners.RemoveListener(listId, n);
            }
        }

        /// <summary>
        /// The inverse of AddStyleListenerHelper; the same id and flag must be passed as at
        /// registration for the matching entry to be removed.
        /// </summary>
        internal static void RemoveStyleListenerHelper(string styleId, NodeBase n, bool listenForDefaultStyleIfIdNull = false)
        {
            bool hasId = !string.IsNullOrEmpty(styleId);
            if (hasId || (!hasId && listenForDefaultStyleIfIdNull))
            {
                var rootNode = n.RootNode;
                if (rootNode != null)
                {
                    if (hasId)
                        rootNode._styleListeners.RemoveListener(styleId, n);
                    else if (listenForDefaultStyleIfIdNull)
                        rootNode._styleListeners.RemoveDefaultStyleListener(n);
                }
            }
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Takes the first DocumentBodyNode among the children, or null. On a change it tells the
        /// attached document that version compatibility may differ, raises "Body" and returns true.
        /// </summary>
        private bool UpdateBodyNode()
        {
            DocumentBodyNode newBody = this.ChildNodes == null
                                          ? null
                                          : (DocumentBodyNode)this.ChildNodes.FirstOrDefault(ii => ii is DocumentBodyNode);
            if (this._body != newBody)
            {
                this._body = newBody;

                if (this._document != null)
                    this._document.OnDocumentVersionCompatibilityChanged();

                this.RaisePropertyChanged("Body");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Merges the user's Settings.ThemeInfo, if any, and then
        /// RichTextThemeInfo.DefaultThemeInfo into a resolver for a fresh theme object. It caches
        /// the fully resolved result and raises "ThemeResolved".
        /// </summary>
        private void EnsureThemeResolved()
        {
            if (this.Data._themeResolved == null)
            {
                var info = new RichTextThemeInfo();
                var resolver = info.PropsInfo.CreateResolver(info);
                RichTextThemeInfo userInfo = this.Settings == null ? null : this.Settings.ThemeInfo;
                if (userInfo != null)
                    resolver.MergeProperties(userInfo);

                resolver.MergeProperties(RichTextThemeInfo.DefaultThemeInfo);
                this.Data._themeResolved = (RichTextThemeInfo)resolver.ResolveRemainingProperties();

                this.RaisePropertyChanged("ThemeResolved");
            }
        }

        /// <summary>
        /// The paragraph default style and DefaultNormalStyle are dirtied on every call, whichever
        /// flags are set, while the run and table default styles are dirtied only for their own
        /// flag. Reading Styles here allocates the style collection if it did not exist. Finally
        /// the body is walked so the affected nodes refresh.
        /// </summary>
        private void OnDefaultSettingsChanged(bool paraSettingsDirty, bool runSettingsDirty, bool tableSettingsDirty)
        {
            var paraStyle = this.Styles._paragraphDefaultStyle.GetDefaultStyle();
            if (paraStyle != null)
                paraStyle.DirtyResolved();
            RichTextDocument.DefaultNormalStyle.DirtyResolved();

            // Run Setting changed
            if (runSettingsDirty)
            {
                var runStyle = this.Styles._runDefaultStyle.GetDefaultStyle();
                if (runStyle != null)
                    runStyle.DirtyResolved();
            }

            // Table Setting changed
            if (tableSettingsDirty)
            {
                var tableStyle = this.Styles._tableDefaultStyle.GetDefaultStyle();
                if (tableStyle != null)
                    tableStyle.DirtyResolved();
            }

            var body = this.Body;
            if (body != null)
                new DefaultSettingsChangedWalker(paraSettingsDirty, runSettingsDirty, tableSettingsDirty).VisitBodyNode(body);
        }

        #endregion Private Methods

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
        }

        #endregion INotifyPropertyChanged Members

        #region Nested Class: VerifyLayoutMetricsHelper

        /// <summary>
        /// Gives a table a grid when it has none or too few columns. The base visit runs first, so
        /// nested tables inside cells are processed before the outer one is measured.
        /// </summary>
        private class VerifyLayoutMetricsHelper : NodeTreeWalker
        {
            public override void VisitTableNode(TableNode node)
            {
                base.VisitTableNode(node);
                TableGrid grid = node.Grid;

                // Determine column count from all child row nodes.
                int numColumns = 1;
                foreach (var child in node.ChildNodes)
                {
                    if (child is TableRowNode)
                    {
                        var rowNode = (TableRowNode)child;
                        var settings = rowNode.SettingsResolved;
                        System.Diagnostics.Debug.Assert(settings != null);
                        // A row's width is its leading empty cells plus the sum of its cell spans
                        // (defaulting to 1) plus its trailing empty cells; the table takes the
                        // widest row, with a minimum of 1. Example: leading 1, spans 1 and 2,
                        // trailing 0 gives 4 columns.
                        numColumns = Math.Max(settings.LeadingEmptyCellCount.GetValueOrDefault() +
                            rowNode.Cells.Select(c => c.SettingsResolved.ColumnSpan.GetValueOrDefault(1)).Sum() +
                            settings.TrailingEmptyCellCount.GetValueOrDefault(), numColumns);
                    }
                }

                // An existing grid with at least numColumns columns is kept unchanged.
                if (grid != null && grid.Columns.Count >= numColumns)
                    return;

                TableGrid newGrid = new TableGrid();
                // The preferred width is resolved against DefaultTableWidthConstraint and split
                // evenly across the columns. For example, 1200 EMUs over 4 columns gives four
                // 300-EMU columns.
                var preferredWidth = node.SettingsResolved.PreferredWidth.Value.GetExtent(TableLayoutNode.DefaultTableWidthConstraint, TableLayoutNode.DefaultTableWidthConstraint);
                for (int ii = 0; ii < numColumns; ii++)
                    newGrid.Columns.Add(new TableColumn() { Width = new Extent(preferredWidth.Emus / numColumns, ExtentUnitType.Emus) });
                node.Grid = newGrid;
            }
        }

        #endregion Nested Class: VerifyLayoutMetricsHelper

        #region Nested Class: DefaultSettingsChangedWalker

        /// <summary>
        /// Pushes default-settings changes down the body tree after OnDefaultSettingsChanged.
        /// Table, row and cell nodes refresh before their children are visited. Paragraphs do not
        /// call the base visit, so nothing below a paragraph is walked.
        /// </summary>
        private class DefaultSettingsChangedWalker : NodeTreeWalker
        {
            private bool _isParagraphSettingsDirty;
            private bool _isRunSettingsDirty;
            private bool _isTableSettingsDirty;

            internal DefaultSettingsChangedWalker(bool isParagraphSettingsDirty, bool isRunSettingsDirty, bool isTableSettingsDirty)
            {
                this._isParagraphSettingsDirty = isParagraphSettingsDirty;
                this._isRunSettingsDirty = isRunSettingsDirty;
                this._isTableSettingsDirty = isTableSettingsDirty;
            }

            public override void VisitParagraphNode(ParagraphNode node)
            {
                // A paragraph or run change reaches every paragraph, passing whether run defaults
                // changed. A table-only change reaches only paragraphs directly inside a cell, and
                // always passes true.
                if (this._isParagraphSettingsDirty || this._isRunSettingsDirty)
                {
                    node.OnDefaultSettingsChanged(this._isRunSettingsDirty);
                }
                else if (this._isTableSettingsDirty && node.Parent is TableCellNode)
                {
                    node.OnDefaultSettingsChanged(true);
                }
            }

            public override void VisitTableNode(TableNode node)
            {
                if (this._isTableSettingsDirty)
                    node.OnDefaultSettingsChanged();

                base.VisitTableNode(node);
            }

            public override void VisitCellNode(TableCellNode node)
            {
                if (this._isTableSettingsDirty)
                    node.OnDefaultSettingsChanged();

                base.VisitCellNode(node);
            }

            public override void VisitRowNode(TableRowNode node)
            {
                if (this._isTableSettingsDirty)
                    node.OnDefaultSettingsChanged();

                base.VisitRowNode(node);
            }
        }

        #endregion Nested Class: DefaultSettingsChangedWalker
    }

    /// <summary>
    /// Plain field storage for a root node. The node writes these fields through SetField with the
    /// slot numbers from StorageProps, and CreateNode wraps the existing data in a new node.
    /// </summary>
    internal class DocumentRootNodeData : NodeData
    {
        internal DocumentProperties _documentProperties;

        /// <summary>
        /// Indicates that the document has content the RichTextDocument cannot handle (e.g. old document versions)
        /// </summary>
        internal bool _hasUnsupportedContent;

        internal DocumentSettings _settings;
        internal RichTextStyleCollection _styles;
        internal RichTextListCollection _lists;
        /// <summary>
        /// Cached resolved theme; it is not a registered storage property and is rebuilt by
        /// EnsureThemeResolved after being cleared.
        /// </summary>
        internal RichTextThemeInfo _themeResolved;

        internal override NodeBase CreateNode()
        {
            return new DocumentRootNode(this);
        }
    }
}
