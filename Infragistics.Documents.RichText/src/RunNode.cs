using System;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a run of text (eg not formatted as a field).
    /// </summary>
    public class RunNode : NodeBase, ICharacterSettingsOwner
    {
        CharacterSettings _settingsResolved;
        /// <summary>
        /// The parent paragraph's _settingsResolvedVersion at the time of the last resolve; a
        /// different value means this cache is stale.
        /// </summary>
        int _verifiedSettingsResolvedVersion;

        #region Data Management

        internal static class StorageProps
        {
            private const int FIRST_PROP = 3;

            internal const int Settings = FIRST_PROP;
            internal const int StyleId = Settings + 1;

            internal const int LAST_PROP = StyleId;

            internal class Info : NodeBase.StorageProps.Info
            {
                internal Info(Type nodeType)
                    : base(nodeType)
                {
                    _styleIdProp = StyleId;
                    _styleType = typeof(CharacterStyle);
                }

                internal static readonly Info Instance = new Info(typeof(RunNode));

                internal override RichTextObjectBase CreateNew()
                {
                    return new RunNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new RunNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    StoragePropsInfo.FillMap(new[]
                    {
                        CreateProp<CharacterSettings, RunNode>(Settings, "Settings",
                            getValue: i => i.Settings,
                            setValue: (i, v) => i.SetField(ref i.Data._settings, v),
                            copy: CopyMethod.CopyClone),

                        CreateProp<string, RunNode>(StyleId, "StyleId",
                            getValue: i => i.StyleId,
                            setValue: (i, v) => i.SetField(ref i.Data._styleId, v),
                            copy: CopyMethod.CopyValue),

                    }, map);
                }
            }
        }

        internal RunNodeData Data
        {
            get { return (RunNodeData)_data; }
        }
        #endregion // Data Management

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunNode()
        {
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal RunNode(RunNodeData data)
            : base(data)
        {
        }

        #endregion Constructors

        #region Implementation of ICharacterSettingsOwner

        CharacterSettings ICharacterSettingsOwner.CharacterSettings
        {
            get { return this.Settings; }
            set { this.Settings = value; }
        }

        #endregion // Implementation of ICharacterSettingsOwner

        #region Base class overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Read-only. Returns <see cref="Infragistics.Documents.RichText.RichTextNodeType.Run"/>.
        /// </summary>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Run; }
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitRunNode"/> method on the specified visitor.
        /// </summary>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitRunNode"/> method will be called.</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitRunNode(this);
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitRunNode"/> method on the specified visitor.
        /// </summary>
        /// <typeparam name="TReturn">The return type on the visitor.</typeparam>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitRunNode"/> method will be called.</param>
        /// <returns>The resulting value when the <see cref="NodeVisitor.VisitRunNode"/> method is called on the visitor.</returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRunNode(this);
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitRunNode"/> method on the specified visitor.
        /// </summary>
        /// <typeparam name="TArg">The type of additional argument that is passed to the visitor via the <i>argument</i> parameter.</typeparam>
        /// <typeparam name="TReturn">The return type on the visitor.</typeparam>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitRunNode"/> method will be called.</param>
        /// <param name="argument">An additional argument that is passed to the visitor.</param>
        /// <returns>The resulting value when the <see cref="NodeVisitor.VisitRunNode"/> method is called on the visitor.</returns>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitRunNode(this, argument);
        }

        internal override void InitializeParent(NodeBase parent)
        {
            base.InitializeParent(parent);

            // Run settings inherit from the paragraph and parent, so a run placed under a new
            // parent must re-resolve.
            if (parent != null)
            {
                this.DirtyStyleInfo();
            }
        }

        /// <summary>
        /// Returns true if another node can be added as a child of this node.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfRun(node);
        }

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.Settings:
                    this.DirtyStyleInfo();
                    break;

                case StorageProps.StyleId:
                    // The old style id is passed so the listener registered under the previous
                    // style is removed.
                    this.DirtyStyleInfo((oldValue as string));
                    break;
            }
        }

        internal override void OnSubObjectPropertyChanged(Object sender, String property, Object extraInfo)
        {
            if (sender is StyleListenersManager)
            {
                this.DirtyStyleInfo();
                return;
            }
            else
            {
                PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;
                if (context != null)
                {
                    RichTextObjectBase owner = context.Owner;

                    // Only changes inside this run's own settings object invalidate the cache; it
                    // is matched by reference.
                    if (object.ReferenceEquals(this.Settings, owner))
                        this.DirtyStyleInfo();
                }
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion // Base class overrides

        #region Public properties

        /// <summary>
        /// The formatting to apply to this run of text.
        /// </summary>
        public CharacterSettings Settings
        {
            get { return this.Data._settings;  }
            set { this.SetField(ref this.Data._settings, value, StorageProps.Settings); }
        }

        /// <summary>
        /// The resolved formatting to apply to this run of text.
        /// </summary>
        public CharacterSettings SettingsResolved
        {
            get
            {
                EnsureSettingsResolved();
                return _settingsResolved;
            }
        }

        /// <summary>
        /// ID of the character style on which to base formatation for this run.
        /// </summary>
        public string StyleId
        {
            get { return this.Data._styleId; }
            set
            {
                this.SetField(ref this.Data._styleId, value, StorageProps.StyleId);
            }
        }
        #endregion // Public properties

        #region Internal properties
        /// <summary>
        /// Looks at the direct parent first, then further up for runs nested in other nodes such as
        /// hyperlinks.
        /// </summary>
        internal ParagraphNode ParentParagraph
        {
            get
            {
                ParagraphNode para = this.Parent as ParagraphNode;
                if (para != null)
                    return para;

                return this.GetAncestorNode<ParagraphNode>();
            }
        }
        #endregion // Internal properties

        #region Public methods

        /// <summary>
        /// Sets specific character properties equal to non-null properties of a specified object.
        /// </summary>
        /// <param name="settings">The object whose non-null properties should be applied.</param>
        public void ApplySettings(CharacterSettings settings)
        {
            this.ApplySettings(new ApplySettingsHelper(settings));
        }

        /// <summary>
        /// Returns the unformatted text from the child <see cref="TextNode"/> instance.
        /// </summary>
        /// <returns>The unformatted text in the run.</returns>
        public string GetText()
        {
            var consumer = new Internal.StringBuilderTextConsumer();
            NodeUtils.GetRunText(this, consumer);

            return consumer._sb.ToString();
        }

        /// <summary>
        /// Sets the unformatted text content in the run.
        /// </summary>
        /// <param name="text">The new text value.</param>
        /// <remarks>This method will replace the existing content with a single text node.</remarks>
        public void SetText(string text)
        {
            var nodes = new NodeCollection();
            nodes.AddRange(NodeUtils.CreateNodesFromText(text));

            this.ChildNodes = nodes;
        }
        #endregion // Public methods

        #region Internal methods
        internal void ApplySettings(ApplySettingsHelper applySettingsHelper)
        {
            this.Settings = applySettingsHelper.ApplyToSettingsHelper(this.Settings);
        }

        internal void DirtyStyleInfo(string styleIdToUnhook = null)
        {
            if (_settingsResolved != null)
            {
                _settingsResolved = null;
                this.DocumentRootNode.RemoveStyleListenerHelper(styleIdToUnhook ?? this.StyleId, this, true);

                ParagraphNode paragraph = this.ParentParagraph;
                // No notification while the paragraph version has moved on; the next read catches
                // the change through the version check.
                if (paragraph == null || _verifiedSettingsResolvedVersion == paragraph._settingsResolvedVersion)
                    NotifyListeners(this, "SettingsResolved");
            }
        }

        /// <summary>
        /// Without direct settings, and with a paragraph, it starts from the paragraph's run
        /// settings, or from the run style when the paragraph only uses defaults. Otherwise it
        /// merges, first to last: direct settings, run style, paragraph run settings, document
        /// defaults. For the built-in "Hyperlink" style the style comes before the direct settings,
        /// and direct font settings are copied in beforehand.
        /// </summary>
        internal static Infragistics.CharacterSettings ResolveRunSettingsHelper(NodeBase parent, ParagraphNode paragraph, string runStyleId, Infragistics.CharacterSettings runSettings)
        {
            Infragistics.CharacterSettings runSettingsResolved = null;
            Infragistics.RichTextObjectBase.PropertyResolverBase propResolver = null;
            bool isBuiltInCharStyle = false;

            if (runStyleId == "Hyperlink")
            {
                isBuiltInCharStyle = true;
                HyperlinkNode hlink = parent as HyperlinkNode;
                // A visited hyperlink takes the "FollowedHyperlink" style.
                if (hlink != null && hlink.IsFollowed)
                    runStyleId = "FollowedHyperlink";
            }

            CharacterStyle runStyle = null;
            if (paragraph != null)
            {
                runStyle = RichTextStyleCollection.GetStyleResolvedHelper<CharacterStyle>(paragraph, runStyleId, true);

                if (runSettings == null)
                {
                    if (runStyle == null)
                    {
                        runSettingsResolved = paragraph.RunSettingsResolved;
                    }
                    else
                    {
                        var p = paragraph;
                        // when the paragraph uses the default run settings, start from the resolved run style
                        if (p != null && p.RunSettingsResolved == ((ParagraphStyle)RichTextDocument.DefaultNormalStyle.GetResolvedIncludingDefaults(p)).CharacterSettings)
                            runSettingsResolved = ((CharacterStyle)runStyle.GetResolvedIncludingDefaults(p)).CharacterSettings;
                    }

                    // The run style is put on top of the base without changing the shared resolved
                    // objects; a new CharacterSettings receives the merge.
                    if (runStyle != null && runSettingsResolved != null)
                    {
                        var runSettingsBeforePseudoMerging = runSettingsResolved;
                        runSettingsResolved = new CharacterSettings();
                        propResolver = runSettingsResolved.PropsInfo.CreateResolver(runSettingsResolved);
                        Utilities.MergeHelper(propResolver, runStyle.CharacterSettings);
                        Utilities.MergeHelper(propResolver, runSettingsBeforePseudoMerging);
                    }
                }
            }

            if (runSettingsResolved == null)
            {
                runSettingsResolved = new CharacterSettings();
                propResolver = runSettingsResolved.PropsInfo.CreateResolver(runSettingsResolved);

                // For the built-in style, direct font settings are merged first so they win over
                // the style's font.
                if (isBuiltInCharStyle && runSettings != null && runSettings.FontSettings != null)
                {
                    if (runSettingsResolved.FontSettings == null)
                        runSettingsResolved.FontSettings = new FontSettings();

                    Utilities.MergeHelper(runSettingsResolved.FontSettings.PropsInfo.CreateResolver(runSettingsResolved.FontSettings), runSettings.FontSettings);
                }

                if (isBuiltInCharStyle && runStyle != null)
                    Utilities.MergeHelper(propResolver, runStyle.CharacterSettings);

                Utilities.MergeHelper(propResolver, runSettings);

                if (runStyle != null && !isBuiltInCharStyle)
                    Utilities.MergeHelper(propResolver, runStyle.CharacterSettings);

                if (paragraph != null)
                    Utilities.MergeHelper(propResolver, paragraph.RunSettingsResolved);

                // Document defaults come last, so any property left unset falls back to them.
                propResolver.MergeProperties(RichTextDocument.DefaultCharacterSettings);
                runSettingsResolved = propResolver.ResolveRemainingProperties() as CharacterSettings;
            }

            return runSettingsResolved;
        }
        #endregion // Internal Methods

        #region Implementation
        private void EnsureSettingsResolved()
        {
            var paragraph = this.ParentParagraph;
            // Re-resolves when the cache is empty or the parent paragraph re-resolved since,
            // because a paragraph change does not clear run caches.
            if (_settingsResolved == null ||(paragraph != null && _verifiedSettingsResolvedVersion != paragraph._settingsResolvedVersion))
            {
                string styleId = this.StyleId;

                this.DocumentRootNode.AddStyleListenerHelper(styleId, this, true);
                _settingsResolved = ResolveRunSettingsHelper(this.Parent, paragraph, styleId, this.Settings);
                if (paragraph != null)
                    _verifiedSettingsResolvedVersion = paragraph._settingsResolvedVersion;
            }
        }
        #endregion // Implementation
    }
}
