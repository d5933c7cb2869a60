namespace Infragistics.Documents.RichText
{
    using System;
    using System.Linq;
    using System.Diagnostics;


    /// <summary>
    /// Defines style properties which can be applied to runs, paragraphs, tables and table cells and rows.
    /// </summary>
    /// <seealso cref="RichTextStyleCollection"/>
    /// <seealso cref="RichTextStyleRef"/>
    /// <seealso cref="Span.StyleInfo"/>
    /// <seealso cref="ParagraphStyle"/>
    /// <seealso cref="TableStyle"/>
    /// <seealso cref="CharacterStyle"/>
    public abstract partial class RichTextStyleBase : RichTextObjectBase
    {
        /// <summary>
        /// Specifies various flags for the style definition.
        /// </summary>
        [Flags]
        private enum InternalFlags : byte
        {
            /// <summary>
            /// When true styles using this style based on it will also take on the new style, while also retaining direct formatting.
            /// </summary>
            AutoRedefine = 0x01,
            /// <summary>
            /// Indicates whether this is a custom (user-defined) style.
            /// </summary>
            IsCustom = 0x02,
            /// <summary>
            /// Indicates whether this style is the default style for its owner.
            /// </summary>
            IsDefault = 0x04,
            /// <summary>
            /// Indicates whether changes to this style are allowed.
            /// </summary>
            IsLocked = 0x08,
            /// <summary>
            /// When true the style will be shown in the UI by default.
            /// </summary>
            IsPrimary = 0x10,
            /// <summary>
            /// When true the style will have the IsPrimary flag set, once it is used.
            /// </summary>
            UnhideWhenUsed = 0x20,
        }

        private InternalFlags _flags;
        private string _aliases;
        private string _basedOn;
        private StyleDisplayMode _displayMode;
        private string _id;
        private string _linkedStyle;
        private string _name;
        private int _sortPriority;
        private RichTextStyleCollection _owner;

        // The following caches the styles after resolving a style based on hierarchy
        // and with all defaults applied.
        private RichTextStyleBase _resolved;
        private RichTextStyleBase _resolvedIncludingDefaults;

        #region Base class overrides

        // ------------------------------------------------------------------
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // True when this change can alter the resolved state, so the cached resolved styles
            // must be dropped.
            bool isSelfOrChildChange = false;
            RichTextStyleBase style = sender as RichTextStyleBase;
            
            if (style != null)
            {
                // Update clone cache when one of our sub-objects, (or us), is changed.
                // *But* special case when one of our *collection* items is changed, so
                // that we only dirty the clone cache when something that can affect our
                // resolved state is changed. This is a perf optimization.
                if (this == style)
                {
                    // Only the Resolved and IsDefault properties need special handling; every
                    // other change on this style falls through and dirties the cache below.
                    switch (property)
                    {
                        case nameof(Resolved):
                            // When our Resolved property is changed that would mean to eventually
                            // have a different derived style object that depends on us. This is
                            // needed when hooked up to an ancestor style which hasn't yet been
                            // applied to us, because we don't know that our Resolved value has changed yet.
                            // For example: Suppose 'TypingFormat' is based on 'Normal' and the current
                            // doc style isn't 'Normal'. If the doc style sheet changes, that won't affect
                            // the clone cache for 'TypingFormat' until after it is hooked up to 'Normal'.
                            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
                            // Returns before the cache is cleared and before the change chain is
                            // recorded; a Resolved notification only needs to reach listeners.
                            return;

                        case nameof(IsDefault):
                            // IsDefault property is a special case in that when IsDefault is changed to true,
                            // we need to ensure that there is only one IsDefault of the current type
                            // in the RichTextStyleCollection. This has to be done from outside the property setter,
                            // (in this case from within OnSubObjectPropertyChanged), because a given style
                            // cannot reference the RichTextStyleCollection in order to find out if its in use.
                            RichTextStyleCollection.DirtyDefaultStyleHelper(this);
                            break;
                    }
                }

                isSelfOrChildChange = true;
            } 
            else if (_owner == sender)
            {
                // Other collection notifications are ignored; only membership changes can alter
                // which style a BasedOn id lookup finds.
                if (property == "Add" || 
                    property == "Remove" ||
                    property == "Reset")
                {
                    // When an item is added/remove/inserted we need to invalidate, to as
                    // we don't have any way to detect that another style was in the clone
                    // cache as a base if the style that used it only uses it via a different
                    // index (e.g empty Id is translated to Normal ParagraphStyle).
                    isSelfOrChildChange = true;
                }
            }
            else
            {
                isSelfOrChildChange = true;
            }

            if (isSelfOrChildChange)
            {
                bool doClearResolved = true;

                // A default style that belongs to a document dirties the document's default
                // settings for its type instead of clearing its own cache; any other style clears
                // its cache.
                if (this.IsDefault && _owner!=null)
                {
                    DocumentRootNode documentRoot = _owner.Owner;

                    if (documentRoot != null)
                    {
                        doClearResolved = false;
                        
                        if (this is ParagraphStyle && _owner._paragraphDefaultStyle.GetDefaultStyle() == this)
                        {
                            documentRoot.DirtyDefaultParagraphSettings();
                        }
                        else if (this is CharacterStyle && _owner._runDefaultStyle.GetDefaultStyle() == this)
                        {
                            documentRoot.DirtyDefaultRunSettings();
                        }
                        else if (this is TableStyle && _owner._tableDefaultStyle.GetDefaultStyle() == this)
                        {
                            documentRoot.DirtyDefaultTableSettings();
                        } else {
                            // IsDefault is set but this is not the current default for its type,
                            // so the cache is cleared as normal.
                            doClearResolved = true;
                        }
                    }
                }


                if (doClearResolved)
                    this.DirtyResolved();
            }

            var chainInfo = extraInfo as PropertyChangeChainContextBase;
            if (chainInfo != null)
            {
                // The change is recorded only when it starts here, or comes from a sub-object that
                // is neither the owning collection nor the listeners manager, so one edit is not
                // recorded twice.
                if (sender == this || (_owner != sender && !(sender is StyleListenersManager)))
                {
                    var docInstance = StylesChangeManager.GetManager(_owner);

                    if (docInstance != null)
                    {
                        // Adds this style to the chain, so undo can locate the changed value
                        // starting from the style.
                        chainInfo = AddSelfToPropertyChangeChainHelper(chainInfo);

                        // Mark the document as being changed
                        docInstance._doc.ProcessPropertyChange(chainInfo);
                    }
                }
            }
        }

        #endregion Base class overrides

        #region Public properties

        public string Aliases
        {
            get { return _aliases; }
            set { this.SetField(ref _aliases, value, StorageProps.Aliases); }
        }

        // ------------------------------------------------------------------
        /// <summary>
        /// When true styles using this style based on it will also take on the new style, while also retaining direct formatting.
        /// </summary>
        public bool AutoRedefine 
        {
            get { return GetFlag(InternalFlags.AutoRedefine); }
            set { SetFlag(InternalFlags.AutoRedefine, value, StorageProps.AutoRedefine); }
        }

        public string BasedOn
        {
            get { return _basedOn; }
            set
            {
                if (_basedOn != value)
                {
                    // The listener is moved from the old base id to the new one around the field
                    // write; the removal has to use the old _basedOn before it is overwritten.
                    RichTextStyleCollection.RemoveStyleListenerHelper(_owner ,_basedOn, this);
                    this.SetField(ref _basedOn, value, StorageProps.BasedOn);
                    RichTextStyleCollection.AddStyleListenerHelper(_owner, _basedOn, this, false);
                }
            }
        }




        public StyleDisplayMode DisplayMode
        {
            get { return _displayMode; }
            set { this.SetField(ref _displayMode, value, StorageProps.DisplayMode); }
        }

        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The collection is told both before and after the change, with the new id
                    // first and then the old id, so it can update its lookup by id.
                    if (_owner != null)
                        _owner.OnItemIdChanging(this, value);

                    var originalId = _id;
                    this.SetField(ref _id, value, StorageProps.Id);

                    if (_owner != null)
                        _owner.OnItemIdChanged(this, originalId);
                }
            }
        }

        public bool IsCustom
        {
            get { return GetFlag(InternalFlags.IsCustom); }
            set { SetFlag(InternalFlags.IsCustom, value, StorageProps.IsCustom); }
        }

        /// <summary>
        ///  Gets/sets a value which determines if this style is the default style of its 
        ///  type for the owner object of the style.
        /// </summary>
        public bool IsDefault
        {
            get { return GetFlag(InternalFlags.IsDefault); }
            set { SetFlag(InternalFlags.IsDefault, value, StorageProps.IsDefault); }
        }

        public bool IsLocked
        {
            get { return GetFlag(InternalFlags.IsLocked); }
            set { SetFlag(InternalFlags.IsLocked, value, StorageProps.IsLocked); }
        }

        public bool IsPrimary
        {
            get { return GetFlag(InternalFlags.IsPrimary); }
            set { SetFlag(InternalFlags.IsPrimary, value, StorageProps.IsPrimary); }
        }

        public string LinkedStyle
        {
            get { return _linkedStyle; }
            set { this.SetField(ref _linkedStyle, value, StorageProps.LinkedStyle); }
        }

        public string Name
        {
            get { return _name; }
            set { this.SetField(ref _name, value, StorageProps.Name); }
        }

        public int SortPriority
        {
            get { return _sortPriority; }
            set { this.SetField(ref _sortPriority, value, StorageProps.SortPriority); }
        }

        public bool UnhideWhenUsed
        {
            get { return GetFlag(InternalFlags.UnhideWhenUsed); }
            set { SetFlag(InternalFlags.UnhideWhenUsed, value, StorageProps.UnhideWhenUsed); }
        }

        #endregion // Public properties

        #region Internal properties

        internal RichTextStyleCollection Owner
        {
            get { return _owner; }
        }

        /// <summary>
        /// Built lazily and cached until DirtyResolved; it merges the BasedOn chain but leaves out
        /// document defaults.
        /// </summary>
        internal RichTextStyleBase Resolved
        {
            get 
            {
                if (_resolved == null)
                {
                    _resolved = GetResolvedHelper(false, null);
                    Debug.Assert( _resolved != null );
                }
                return _resolved;
            }
        }

        /// <summary>
        /// Only the first call's context is used; later calls return the cached value whatever
        /// context they pass, until DirtyResolved clears it.
        /// </summary>
        internal RichTextStyleBase GetResolvedIncludingDefaults(NodeBase context)
        {
            if (_resolvedIncludingDefaults == null)
            {
                _resolvedIncludingDefaults = GetResolvedHelper(true, context);
                Debug.Assert(_resolvedIncludingDefaults != null);
            }
            return _resolvedIncludingDefaults;
        }

        #endregion // Internal props

        #region Public static methods

        // ------------------------------------------------------------------
        /// <summary>
        /// Spec2: This API returns a resolved style, including normal properties of doc style sheet
        /// also called tracked properties.
        /// specify the context, so the RichTextStyle reference can resolve the correct style
        /// in the DocumentRootNode.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static RichTextStyleBase GetResolvedStyle(RichTextStyleBase originalStyle,NodeBase context = null)
        {
            // Throws NullReferenceException when originalStyle is null.
            return originalStyle.GetResolvedIncludingDefaults(context);
        }

        #endregion // Public static methods

        #region Internal methods

        // ------------------------------------------------------------------
        internal void DirtyResolved()
        {
            // Notifications go out only for caches that were actually filled, so styles that were
            // never resolved do not set off a chain of listener calls.
            var dirtyResolved = _resolved != null;
            var dirtyResolvedIncDefaults = _resolvedIncludingDefaults != null;

            _resolved = null;
            _resolvedIncludingDefaults = null;

            if (dirtyResolved)
            {
                NotifyListeners(this, nameof(Resolved), null);
            }

            if (dirtyResolvedIncDefaults)
            {
                NotifyListeners(this, "ResolvedIncludingDefaults", null);
            }
        }

        // ------------------------------------------------------------------
        private bool GetFlag(InternalFlags flag)
        {
            return GetFlag((byte) flag, (byte) _flags);
        }

        /// <summary>
        /// Returns true only when the stored bit changed; a property change is raised only when a
        /// key is given, so the storage setters that pass none do not notify.
        /// </summary>
        private bool SetFlag(InternalFlags flag, bool value, int? notificationPropIndex = null)
        {
            ulong tmpFlags = (byte)_flags;
            bool propVal;
            bool flagWasSet = SetFlag((byte) flag, ref tmpFlags, out propVal, value);

            if (flagWasSet)
            {
                _flags = (InternalFlags)tmpFlags;

                if (notificationPropIndex != null)
                    this.OnPropertyChanged(notificationPropIndex.Value, propVal);
            }

            return flagWasSet;
        }

        // ----------------------------------------------------------------------
        private RichTextStyleBase GetResolvedHelper(bool includeDefaults, NodeBase context)
        {
            // The owning collection's document is preferred; the context node's root is used only
            // for a style that has no owner.
            var root = _owner != null ? _owner.Owner : null;

            if (root == null && context != null)
                root = context.RootNode;

            // Calls the DocumentRootNode overload, because root is typed as DocumentRootNode.
            return GetResolvedHelper(includeDefaults, root);
        }

        // ----------------------------------------------------------------------
        internal RichTextStyleBase GetResolvedHelper(bool includeDefaults, DocumentRootNode rootNode)
        {
            // Get an empty instance.
            RichTextStyleBase target = (RichTextStyleBase)PropsInfo.CreateNew();
            var resolver = PropsInfo.CreateResolver(target);

            // Merge this style over the target style so all its properties get applied.
            resolver.MergeProperties(this);

            // Find the style referenced by this one (if any) and then update
            // our properties with the it's properties.
            RichTextStyleCollection styles = _owner ?? (rootNode != null ? rootNode.StylesIfAllocated : null);
            // A null or unknown _basedOn gives no base style, so only this style's own properties
            // are used.
            var baseStyle = styles != null ? styles[_basedOn] : null;
            
            if (baseStyle != null)
            {
                // The base style's Resolved is merged, so the whole ancestor chain is included
                // recursively, with this style's values already merged first.
                if (baseStyle.PropsInfo == this.PropsInfo)
                    resolver.MergeProperties(baseStyle.Resolved);
                else
                    Utilities.OnError("{0} style's BasedOn id of {1} refers to a style of a different type.", _id, _basedOn);
            }

            // Merge with *proper* default for this style type.
            if (includeDefaults)
            {
                this.ResolveToDefaultNormalStyleOverride(resolver, rootNode);
                var tgt = (RichTextStyleBase)resolver.Target;

                // Do these last so they aren't overwritten by a Normal style.
                tgt.DisplayMode     = this.DisplayMode;
                tgt.IsCustom        = this.IsCustom;
                tgt.IsDefault       = this.IsDefault;
                tgt.IsLocked        = this.IsLocked;
                tgt.IsPrimary       = this.IsPrimary;
                tgt.SortPriority    = this.SortPriority;
                tgt.UnhideWhenUsed  = this.UnhideWhenUsed;
                
                // With defaults, the result comes from the resolver and is not sealed here;
                // without defaults, the result is sealed below.
                target = (RichTextStyleBase)resolver.ResolveRemainingProperties();
            } else {
                target.DisplayMode      = this.DisplayMode;
                target.IsCustom         = this.IsCustom;
                target.IsDefault        = this.IsDefault;
                target.IsLocked         = this.IsLocked;
                target.IsPrimary        = this.IsPrimary;
                target.SortPriority     = this.SortPriority;
                target.UnhideWhenUsed   = this.UnhideWhenUsed;

                target.Seal();
            }

            return target;
        }

        // ----------------------------------------------------------------------
        internal void InitializeOwner(RichTextStyleCollection owner)
        {
            if (_owner != owner)
            {
                // A style may belong to only one collection; it has to be removed (owner null)
                // before it can be added to another.
                if (_owner != null && owner != null)
                {
                    throw new InvalidOperationException(
                        "Same RichTextStyleBase instance cannot exist in two or more RichTextStyleCollections.");
                }

                // The listener is removed from the current owner before the new one is set.
                RichTextStyleCollection.RemoveStyleListenerHelper(_owner, _basedOn, this);
                _owner = owner;
                RichTextStyleCollection.AddStyleListenerHelper(_owner, _basedOn, this, false);
                // The owner decides which base style and document defaults apply, so the cached
                // resolved styles are dropped.
                this.DirtyResolved();
            }
        }

        #endregion // Internal methods

        #region Protected methods
        // ----------------------------------------------------------------------
        internal virtual void ResolveToDefaultNormalStyleOverride(PropertyResolverBase resolver, DocumentRootNode root)
        {
        }
        #endregion // Protected methods
    }
}
