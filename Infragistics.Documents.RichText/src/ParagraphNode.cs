using System;
using System.Linq;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A paragraph of text with optional nested paragraphs
    /// </summary>
    public class ParagraphNode : BlockNode, IParagraphSettingsOwner
    {
        /// <summary>
        /// Cached effective paragraph settings; null means stale, and the next read of
        /// SettingsResolved or RunSettingsResolved recomputes it and the run settings together.
        /// </summary>
        private ParagraphSettings _settingsResolved;
        /// <summary>
        /// Cached effective mark settings; cleared whenever paragraph settings are re-resolved, so
        /// it never outlives the run settings it was built from.
        /// </summary>
        private CharacterSettings _paragraphMarkSettingsResolved;

        /// <summary>
        /// Run settings in effect starting at beginning of paragraph; may be changed by runs inline to paragraph.
        /// "Run settings" field in em schema.
        /// </summary>
        private CharacterSettings _runSettingsResolved;
        /// <summary>
        /// Bumped each time the cached paragraph settings are discarded; child runs compare it with
        /// the version they last resolved against to know their own cache is stale.
        /// </summary>
        internal int _settingsResolvedVersion;

        #region Data Management

        internal static class StorageProps
        {
            /// <summary>
            /// Property indexes start at 3 and continue after the base class's indexes; a new
            /// property must take LAST_PROP + 1 so indexes stay unique.
            /// </summary>
            private const int FIRST_PROP = 3;

            internal const int Settings = FIRST_PROP;
            internal const int StyleId = Settings + 1;
            internal const int MarkSettings = StyleId + 1;

            internal const int LAST_PROP = MarkSettings;

            internal class Info : BlockNode.StorageProps.Info
            {
                internal Info(Type nodeType)
                    : base(nodeType)
                {
                    // Tells the base which property index holds the style id and that it refers to
                    // a paragraph style.
                    _styleIdProp = StyleId;
                    _styleType = typeof(ParagraphStyle);
                }

                internal static readonly Info Instance = new Info(typeof(ParagraphNode));

                internal override RichTextObjectBase CreateNew()
                {
                    return new ParagraphNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new ParagraphNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // Settings and MarkSettings are cloned on copy so a copied paragraph never
                    // shares a settings object; the style id string is copied as is.
                    StoragePropsInfo.FillMap(new[]
                    {
                        CreateProp<ParagraphSettings, ParagraphNode>(Settings, "Settings",
                            getValue: i => i.Settings,
                            setValue: (i, v) => i.SetField(ref i.Data._settings, v),
                            copy: CopyMethod.CopyClone),

                        CreateProp<string, ParagraphNode>(StyleId, "StyleId",
                            getValue: i => i.StyleId,
                            setValue: (i, v) => i.SetField(ref i.Data._styleId, v),
                            copy: CopyMethod.CopyValue),

                        CreateProp<CharacterSettings, ParagraphNode>(MarkSettings, "MarkSettings",
                            getValue: i => i.MarkSettings,
                            setValue: (i, v) => i.SetField(ref i.Data._markSettings, v),
                            copy: CopyMethod.CopyClone),

                    }, map);
                }
            }
        }

        internal ParagraphNodeData Data
        {
            get { return (ParagraphNodeData)_data; }
        }

        #endregion // Data Management

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ParagraphNode()
        {
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal ParagraphNode(ParagraphNodeData data)
            : base(data)
        {
        }

        #endregion Constructors

        #region Implementation of IParagraphSettingsOwner

        ParagraphSettings IParagraphSettingsOwner.ParagraphSettings
        {
            get { return this.Settings; }
            set { this.Settings = value; }
        }

        #endregion // Implementation of IParagraphSettingsOwner

        #region Base class overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Read-only. Returns <see cref="Infragistics.Documents.RichText.RichTextNodeType.Paragraph"/>.
        /// </summary>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Paragraph; }
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitParagraphNode"/> method on the specified visitor.
        /// </summary>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitParagraphNode"/> method will be called.</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitParagraphNode(this);
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitParagraphNode"/> method on the specified visitor.
        /// </summary>
        /// <typeparam name="TReturn">The return type on the visitor.</typeparam>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitParagraphNode"/> method will be called.</param>
        /// <returns>The resulting value when the <see cref="NodeVisitor.VisitParagraphNode"/> method is called on the visitor.</returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitParagraphNode(this);
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitParagraphNode"/> method on the specified visitor.
        /// </summary>
        /// <typeparam name="TArg">The type of additional argument that is passed to the visitor via the <i>argument</i> parameter.</typeparam>
        /// <typeparam name="TReturn">The return type on the visitor.</typeparam>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitParagraphNode"/> method will be called.</param>
        /// <param name="argument">An additional argument that is passed to the visitor.</param>
        /// <returns>The resulting value when the <see cref="NodeVisitor.VisitParagraphNode"/> method is called on the visitor.</returns>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitParagraphNode(this, argument);
        }

        /// <summary>
        /// Returns true if another node can be added as a child of this node.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfParagraph(node);
        }

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.Settings:
                    // A direct ListId or ListLevel may have changed, so list membership is
                    // re-evaluated before the style cache is cleared.
                    this.DirtyListInfo();
                    this.DirtyStyleInfo();
                    break;

                case StorageProps.StyleId:
                    this.DirtyListInfo();
                    // The old style id is passed so the listener registered under the previous
                    // style is the one removed.
                    this.DirtyStyleInfo((oldValue as string));
                    break;

                case StorageProps.MarkSettings:
                    this.DirtyMarkSettings();
                    break;
            }
        }

        internal override void OnSubObjectPropertyChanged(Object sender, String property, Object extraInfo)
        {
            if (sender is StyleListenersManager)
            {
                // A change in the referenced style can change the inherited ListId or ListLevel as
                // well as the settings.
                this.DirtyListInfo();
                this.DirtyStyleInfo();
                return;
            }
            else if (sender is ListInfoListenersManager)
            {
                // The list definition itself changed, so the paragraph is reprocessed even when
                // its list id is unchanged.
                this.DirtyListInfo(reprocessParagraph: true);
                return;
            }
            else
            {
                PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;
                if (context != null)
                {
                    RichTextObjectBase owner = context.Owner;

                    // Only changes made inside this paragraph's own settings object are handled
                    // here; the sender is matched by reference.
                    if (object.ReferenceEquals(this.Settings, owner))
                    {
                        // Only list-related properties need the more costly list recheck; every
                        // other settings change just clears the style cache.
                        if (property == "ListId" || property == "ListLevel")
                        {
                            this.DirtyListInfo();
                        }

                        this.DirtyStyleInfo();
                    }
                    else if (object.ReferenceEquals(this.MarkSettings, owner))
                    {
                        this.DirtyMarkSettings();
                    }
                }
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion // Base class overrides

        #region Public Properties

        #region IsListItemResolved

        /// <summary>
        /// A paragraph is a member of a list if its settings' ListId field references a valid list, and its ListLevel field's value is in the range of 0-8, inclusive, of the list identified by the ListId field.
        /// </summary>
        /// <remarks>This is in addition to paragraphs that derive their list settings from paragraph styles.</remarks>
        public bool IsListItemResolved
        {
            get
            {
                return this.ListItemResolved != null;
            }
        }

        #endregion //IsListItemResolved

        #region MarkSettings

        /// <summary>
        /// The character settings used to format a paragraph mark, which is typically empty except for terminating paragraphs that end tables.
        /// </summary>
        public CharacterSettings MarkSettings
        {
            get { return this.Data._markSettings; }
            set { this.SetField(ref this.Data._markSettings, value, StorageProps.MarkSettings); }
        }
        #endregion //MarkSettings

        #region ParagraphMarkSettingsResolved

        /// <summary>
        /// Resolved version of <see cref="MarkSettings"/>
        /// </summary>
        public CharacterSettings ParagraphMarkSettingsResolved
        {
            get
            {
                this.EnsureParagraphMarkSettingsResolved();
                return _paragraphMarkSettingsResolved;
            }
        }
        #endregion //ParagraphMarkSettingsResolved

        #region RunSettingsResolved
        /// <summary>
        /// Run font settings in effect at beginning of paragraph
        /// </summary>
        public CharacterSettings RunSettingsResolved
        {
            get
            {
                EnsureSettingsResolved();
                return _runSettingsResolved;
            }
        }
        #endregion //RunSettingsResolved

        #region Settings
        /// <summary>
        /// The direct paragraph and run settings for this paragraph. All non-<b>null</b> paragraph settings fields override style and base paragraph settings inherited from this paragraph's <see cref="StyleId"/>. 
        /// All non-<b>null</b> run (i.e. character) settings overfield style and base run settings inherited from this paragraph's style.
        /// </summary>
        public ParagraphSettings Settings
        {
            get { return this.Data._settings; }
            set
            {
                this.SetField( ref this.Data._settings, value, StorageProps.Settings );
            }
        }
        #endregion //Settings

        #region SettingsResolved

        /// <summary>
        /// The resolved paragraph settings for this paragraph. This value is computed on-demand the first time it is accessed from the
        /// <see cref="StyleId"/>, the list information and the <see cref="Settings"/> of this paragraph.
        /// </summary>
        public ParagraphSettings SettingsResolved
        {
            get
            {
                EnsureSettingsResolved();
                return _settingsResolved;
            }
        }

        #endregion //SettingsResolved

        #region StyleId

        /// <summary>
        /// ID of the paragraph style on which this paragraph is based. This paragraph inherits all paragraph settings and all run settings not overridden directly by this paragraph. 
        /// For more information on how settings are inherited from styles, refer to the "Document Styles" chapter in the API reference.
        /// </summary>
        public string StyleId
        {
            get { return this.Data._styleId; }
            set
            {
                this.SetField(ref this.Data._styleId, value, StorageProps.StyleId);
            }
        }

        #endregion //StyleId

        #endregion Public Properties

        #region Internal properties

        internal bool IsContextual
        {
            get
            {
                ParagraphSettings settings = this.SettingsResolved;

                // An unset ContextualSpacing counts as false.
                return settings != null ? settings.ContextualSpacing.GetValueOrDefault() : false;
            }
        }

        /// <summary>
        /// Represents information from the <see cref="RichTextList"/> and level settings from the <see cref="RichTextStyle"/> associated with this paragraph.
        /// </summary>
        public RichTextListItemInfo ListItemResolved
        {
            get
            {
                return this.Data.ListItemResolved;
            }
        }

        internal string ListId
        {
            get
            {
                var holder = this.Data._listInfoHolder;
                return holder != null ? holder._listId : null;
            }

            set
            {
                // The shared settings object is copied before writing, so other owners of the same
                // ParagraphSettings are not changed too.
                if (this.ListId != value)
                {
                    // Must run before SettingsAllocated, otherwise a settings object shared with
                    // another node would be written to in place.
                    MakeSettingsUnique();
                    this.SettingsAllocated.ListId = value;
                }
            }
        }

        internal int ListLevel
        {
            get
            {
                var holder = this.Data._listInfoHolder;
                return holder != null ? holder._listLevel : 0;
            }

            set
            {
                if (this.ListLevel != value)
                {
                    MakeSettingsUnique();
                    this.SettingsAllocated.ListLevel = value;
                }
            }
        }

        /// <summary>
        /// Never returns null; creates and assigns an empty CharacterSettings the first time, which
        /// raises a MarkSettings change.
        /// </summary>
        internal CharacterSettings MarkSettingsAllocated
        {
            get
            {
                CharacterSettings markSettings = this.MarkSettings;
                if (markSettings == null)
                    this.MarkSettings = markSettings = new CharacterSettings();

                return markSettings;
            }
        }

        /// <summary>
        /// Never returns null; an empty ParagraphSettings is assigned on first use, which raises a
        /// Settings change and clears the resolved caches.
        /// </summary>
        internal ParagraphSettings SettingsAllocated
        {
            get
            {
                if (this.Settings == null)
                    this.Settings = new ParagraphSettings();

                return this.Settings;
            }
        }

        #endregion //Internal properties
        #region Public methods

        /// <summary>
        /// Sets specific paragraph properties equal to non-null properties of a specified object.
        /// </summary>
        /// <param name="settings">The object whose non-null properties should be applied.</param>
        public void ApplySettings(ParagraphSettings settings)
        {
            this.ApplySettings(new ApplySettingsHelper(settings));
        }

        /// <summary>
        /// Clears the content from the paragraph.
        /// </summary>
        /// <remarks>This will remove any text, including any text inside a list indicator.</remarks>
        public void ClearContent()
        {
            NodeUtils.ClearParagraphContent(this);
        }

        /// <summary>
        /// Returns the unformatted text from all child <see cref="TextNode"/> instances.
        /// </summary>
        /// <returns>The unformatted text in this paragraph.</returns>
        public string GetText()
        {
            return NodeUtils.GetRunOwnerText(this, PlainTextFormatOptions.Default);
        }

        /// <summary>
        /// Sets the unformatted text content in this paragraph.
        /// </summary>
        /// <param name="text">The new text value.</param>
        public void SetText(string text)
        {
            NodeUtils.SetRunOwnerText(this, text);
        }

        #endregion Public

        #region Internal methods

        internal void ApplyParagraphMarkSettings(ApplySettingsHelper applySettingsHelper)
        {
            this.MarkSettings = applySettingsHelper.ApplyToSettingsHelper(this.MarkSettings);
        }

        internal void ApplySettings(ApplySettingsHelper applySettingsHelper)
        {
            this.Settings = applySettingsHelper.ApplyToSettingsHelper(this.Settings);
        }

        internal ParagraphNode Clone(bool copyId, bool copyChildNodes, bool copyListItemInfo, DocumentRootNode destinationRootNode)
        {
            ParagraphNode paragraphClone = (ParagraphNode)this.Clone(copyId, copyChildNodes);
            if (copyListItemInfo)
            {
                // The resolved list item info is needed since it holds the level definition.
                var listItemInfo = this.ListItemResolved;

                if (listItemInfo != null)
                {
                    // The info is cloned so the copy and the original do not share list state.
                    listItemInfo = listItemInfo.Clone(this, false);

                    // When pasting into another document, the list with the same id in that
                    // document is used so the copy numbers within it; without a match the source
                    // list is kept.
                    if (destinationRootNode != null && listItemInfo._owner != null)
                    {
                        RichTextList list = destinationRootNode.Lists[listItemInfo._owner.Id];

                        if (list != null)
                            listItemInfo._owner = list;
                    }

                    // Setting the info can create the clone's holder, which is why the holder is
                    // read only afterwards.
                    paragraphClone.SetResolvedListItemInfo(listItemInfo);

                    // Copy these also
                    var thisHolder = this.Data._listInfoHolder;
                    var cloneHolder = paragraphClone.Data._listInfoHolder;

                    // The raw ListId and ListLevel are copied so a later DirtyListInfo on the
                    // clone sees no change and does not reprocess it.
                    if (thisHolder != null && cloneHolder != null)
                    {
                        cloneHolder._listId = thisHolder._listId;
                        cloneHolder._listLevel = thisHolder._listLevel;
                    }
                }
            }

            return paragraphClone;
        }

        internal void DirtyListInfo(bool? rehook = null, bool? reprocessParagraph = null)
        {
            // Taken before re-resolving so the change between the old and new list id can be
            // detected.
            string listIdBefore = this.ListId;

            var data = this.Data;
            // A temporary holder is used when none exists, so a paragraph outside any list does
            // not keep a holder.
            var holder = data._listInfoHolder ?? new ParagraphNodeData.ParagraphListInfoHolder();
            holder.ResolveListId(this);

            string resolvedId = holder._listId;

            // don't hold onto holders unless we have one that has a non-null list id
            if (resolvedId != null)
                data._listInfoHolder = holder;

            // need to find lists differences between having no list, and a list with a valid list id
            if (listIdBefore != resolvedId)
            {
                rehook = true;
                reprocessParagraph = true;
            }
            else if (resolvedId != null)
            {
                // ensure the level indent is right as well
                var listItemInfo = this.ListItemResolved;

                if (listItemInfo != null)
                {
                    var levelDef = listItemInfo._levelDefinition;

                    // A missing level definition counts as -1, so any level mismatch forces a
                    // reprocess.
                    if ((levelDef != null ? levelDef.Level : -1) != this.ListLevel)
                        reprocessParagraph = true;
                }
            }

            if (rehook == true)
            {
                // Removal uses the old id and registration uses the new one; either may be null
                // when the paragraph enters or leaves a list.
                DocumentRootNode.RemoveListInfoListenerHelper(listIdBefore, this);
                DocumentRootNode.AddListInfoListenerHelper(resolvedId, this);
            }

            if (reprocessParagraph == true)
            {
                RichTextList.ReprocessParagraph(this);
            }

            // After reprocessing, a holder with no list id and no resolved info holds nothing and
            // is dropped.
            if ((resolvedId == null && data._listInfoHolder != null && data._listInfoHolder._listItemResolved == null))
            {
                data._listInfoHolder = null;
            }
        }

        /// <summary>
        /// The list indicator is formatted from the mark settings, so its cached settings are
        /// cleared even when this cache is already empty.
        /// </summary>
        internal void DirtyMarkSettings()
        {
            if (_paragraphMarkSettingsResolved != null)
            {
                _paragraphMarkSettingsResolved = null;
                var info = this.ListItemResolved;
                if (info != null)
                    info.DirtyIndicatorSettingsResolved();

                NotifyListeners(this, "ParagraphMarkSettingsResolved");
            }
            else
            {
                var info = this.ListItemResolved;
                if (info != null)
                    info.DirtyIndicatorSettingsResolved();
            }
        }

        /// <summary>
        /// A no-op while nothing is cached, which avoids repeated unhooking and notifications. The
        /// style listener added by EnsureSettingsResolved is removed here and added again on the
        /// next resolve.
        /// </summary>
        internal void DirtyStyleInfo(string styleIdToUnhook = null)
        {
            if (_settingsResolved != null)
            {
                _settingsResolved = null;
                // Runs see this version change and re-resolve, since their settings inherit from
                // this paragraph's run settings.
                this._settingsResolvedVersion++;
                this.DocumentRootNode.RemoveStyleListenerHelper(styleIdToUnhook ?? this.StyleId, this, true);

                // Mark settings are built from the run settings, so they go stale as well.
                DirtyMarkSettings();
                NotifyListeners(this, "SettingsResolved");
            }
        }

        /// <summary>
        /// Copy-on-write: the settings object is cloned only when another owner shares it.
        /// </summary>
        internal void MakeSettingsUnique()
        {
            var paragraphSettings = this.Settings;

            if (paragraphSettings != null && paragraphSettings.HasMultipleOwners)
                this.Settings = (ParagraphSettings)paragraphSettings.Clone();
        }

        internal void OnDefaultSettingsChanged(bool isRunSettings)
        {
            DirtyStyleInfo();
        }

        /// <summary>
        /// Priority, highest first: direct settings, list level settings, cell paragraph settings
        /// over the style's own settings, then the style resolved with defaults. Run settings take
        /// cell run settings over the style. With no style the document's default Normal style is
        /// used.
        /// </summary>
        internal static void ResolveParagraphSettingsHelper(
            ParagraphNode node, string styleId, ParagraphSettings thisSettings,
            out ParagraphSettings settingsResolved, out CharacterSettings runSettingsResolved)
        {
            ParagraphStyle paraStyle = RichTextStyleCollection.GetStyleResolvedHelper<ParagraphStyle>(node, styleId, true);

            if (paraStyle == null)
            {
                paraStyle = (ParagraphStyle)RichTextDocument.DefaultNormalStyle;
            }

            ParagraphStyle paraStyleResolved = (ParagraphStyle)paraStyle.GetResolvedIncludingDefaults(node);
            TableCellNode tableCellNode = node.Parent as TableCellNode;
            ParagraphSettings cellParaSettings = tableCellNode != null ? tableCellNode.ParagraphSettingsResolved : null;
            CharacterSettings runSettings = tableCellNode != null ? tableCellNode.RunSettingsResolved : null;
            var thisListInfo = node.ListItemResolved;

            // Fast path: with nothing to merge, the style's resolved objects are returned directly
            // and are shared, not copied.
            if (thisSettings == null && cellParaSettings == null && runSettings == null && thisListInfo == null)
            {
                settingsResolved = paraStyleResolved.ParagraphSettings;
                runSettingsResolved = paraStyleResolved.CharacterSettings;
                return;
            }

            Infragistics.RichTextObjectBase.PropertyResolverBase propResolver = null;

            // Only direct settings exist, so a single merge over the style is enough.
            if (cellParaSettings == null && runSettings == null && thisListInfo == null)
            {
                propResolver = Utilities.CreateResolver<ParagraphSettings>();
                Utilities.MergeHelper(propResolver, thisSettings);
                Utilities.MergeHelper(propResolver, paraStyleResolved.ParagraphSettings);
                settingsResolved = propResolver.ResolveRemainingProperties() as ParagraphSettings;
                runSettingsResolved = paraStyleResolved.CharacterSettings;
                return;
            }

            Infragistics.RichTextObjectBase.PropertyResolverBase runResolver = null;

            Utilities.MergeHelperLazy(ref propResolver, thisSettings);

            if (thisListInfo != null)
            {
                // merge in the level settings
                var levelDef = thisListInfo.LevelDefinition;

                if (levelDef != null)
                {
                    Utilities.MergeHelperLazy(ref propResolver, levelDef.ParagraphSettings);
                }
            }

            // The style's own settings are merged before the cell's, so explicit style values beat
            // cell defaults and the cell fills the rest.
            if (cellParaSettings != null)
            {
                // cell para settings override ParaStyle paragraph settings
                Utilities.MergeHelperLazy(ref propResolver, ((ParagraphStyle)paraStyle.Resolved).ParagraphSettings);
                Utilities.MergeHelperLazy(ref propResolver, cellParaSettings);
            }

            // The full style with defaults goes last and fills any property still unset.
            if (propResolver != null)
            {
                Utilities.MergeHelper(propResolver, paraStyleResolved.ParagraphSettings);
            }

            if (runSettings != null)
            {
                Utilities.MergeHelperLazy(ref runResolver, ((ParagraphStyle)paraStyle.Resolved).CharacterSettings);
                Utilities.MergeHelperLazy(ref runResolver, runSettings);
            }

            if (runResolver != null)
            {
                Utilities.MergeHelper(runResolver, paraStyleResolved.CharacterSettings);
            }

            settingsResolved = propResolver != null ? propResolver.ResolveRemainingProperties() as ParagraphSettings : paraStyleResolved.ParagraphSettings;
            runSettingsResolved = runResolver != null ? runResolver.ResolveRemainingProperties() as CharacterSettings : paraStyleResolved.CharacterSettings;
        }

        internal void SetResolvedListItemInfo(RichTextListItemInfo info)
        {
            if ((object)this.ListItemResolved != (object)info)
            {
                // Holds the old membership state so a change between list item and non-item can be
                // detected.
                bool changed = this.IsListItemResolved;
                this.Data.ListItemResolved = info;

                if (changed != this.IsListItemResolved)
                {
                    // A list item adds one prefix offset for its indicator, so document offsets
                    // move when membership changes.
                    this.OnAggregateOffsetCountChanged();
                    this.NotifyListeners(this, "IsListItemResolved");
                }

                this.DirtyStyleInfo();
                this.NotifyListeners(this, "ListItemResolved");
            }
        }
        #endregion Internal

        #region Implementation

        private void EnsureParagraphMarkSettingsResolved()
        {
            // Resolved first because a stale run-settings result clears the mark cache that is
            // checked next.
            this.EnsureSettingsResolved();
            if (_paragraphMarkSettingsResolved == null)
            {
                CharacterSettings thisSettings = this.MarkSettings;
                if (thisSettings != null)
                {
                    var resolver = Utilities.CreateResolver<CharacterSettings>();
                    // The same index is passed to SuspendResolve and ResumeResolve around both
                    // merges; the pair must stay matched.
                    resolver.SuspendResolve(29);

                    Utilities.MergeHelper(resolver, thisSettings);
                    Utilities.MergeHelper(resolver, this.RunSettingsResolved);

                    resolver.ResumeResolve(29);

                    _paragraphMarkSettingsResolved = (CharacterSettings)resolver.ResolveRemainingProperties();
                }
                else
                {
                    // With no mark settings the mark shares the paragraph's run settings object.
                    _paragraphMarkSettingsResolved = this.RunSettingsResolved;
                }
            }
        }

        private void EnsureSettingsResolved()
        {
            if (_settingsResolved == null)
            {
                string styleId = this.StyleId;

                // The listener is registered when the cache is filled; DirtyStyleInfo removes it,
                // which keeps one registration per cached result.
                DocumentRootNode.AddStyleListenerHelper(styleId, this, true);
                ResolveParagraphSettingsHelper(this, styleId, this.Settings,
                    out this._settingsResolved, out this._runSettingsResolved);

                // Any earlier mark result was built from old run settings.
                _paragraphMarkSettingsResolved = null;
            }
        }
        #endregion Implementation
    }
}
