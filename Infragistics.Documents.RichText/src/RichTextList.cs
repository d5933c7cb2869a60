/*
 * Tracks the paragraphs that belong to one list and computes each paragraph's item number and
 * indicator text. A RichTextList gets its document root from the collection that owns it. It
 * resolves its template from its own Template, or else from the list style named by ListStyleId,
 * and listens to that style for changes. Paragraphs join or leave its ordered item list through
 * ProcessParagraph, which the static level-change and subtree attach/detach hooks reach. Each
 * change marks numbers dirty, and VerifyNumbers recalculates them unless the document defers the
 * work to the end of an atomic operation or the shared template takes over. LevelNumberCalculator
 * walks the items with a running number per level (0 to 8), and RichTextListItemInfo stores each
 * paragraph's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
namespace Infragistics.Documents.RichText
{
    #region RichTextList Class
    /// <summary>
    /// Class used to represent a list entity.
    /// </summary>
    public class RichTextList : RichTextObjectBase
    {
        #region Member Variables

        /// <summary>
        /// Collection holding this list; assigned only through InitializeOwner, and its Owner is
        /// the source of _rootNode.
        /// </summary>
        private RichTextListCollection _owner;

        private string _id;
        private string _styleId;
        /// <summary>
        /// Explicit template; when it is non-null, ResolveTemplate uses it instead of the list
        /// style's template.
        /// </summary>
        private ListTemplate _template;
        /// <summary>
        /// Created lazily by the LevelOverrides getter, so it stays null until first read or set.
        /// </summary>
        private ListLevelOverrideCollection _levelOverrides;
        /// <summary>
        /// Root of the owning collection's document; null while the list is in no collection, in
        /// which case items are cleared and ProcessParagraph removes every paragraph it is handed.
        /// </summary>
        private DocumentRootNode _rootNode;
        /// <summary>
        /// Kept ordered by the node aggregate-index comparer so GetInsertLocation can binary-search
        /// it, and numbering walks the paragraphs in this order.
        /// </summary>
        private List<ParagraphNode> _items = new List<ParagraphNode>();
        /// <summary>
        /// Set by DirtyNumbers; cleared by VerifyNumbers just before calculating, or by
        /// MarkCalculationsClean.
        /// </summary>
        private bool _calculationsDirty;
        /// <summary>
        /// Read by LevelNumberCalculator.InitListHelper: while false, levels with a start override
        /// have their running number reset. InitListHelper sets it to true, and
        /// MarkCalculationsClean sets it back to false.
        /// </summary>
        private bool _havaCalculationsBeenInitializedAtLeastOnce;
        /// <summary>
        /// Effective template: Template, else the resolved list style's template. This list
        /// registers itself as an owning list of whichever template is stored here.
        /// </summary>
        private ListTemplate _templateResolved;

        #endregion // Member Variables

        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="RichTextList"/>
        /// </summary>
        public RichTextList()
        {
        }
        #endregion // Constructor

        #region Base class overrides

        #region PropsInfo
        internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }
        #endregion // PropsInfo

        #region OnPropertyChanged
        /// <summary>
        /// Lets the base class record the change first, then reacts to a ListStyleId change by
        /// moving the style listener from the old id to the new one.
        /// </summary>
        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged<T>(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.ListStyleId:
                    // Passes the old id so the listener registered under the previous style is the
                    // one removed; numbers are recalculated only if the resolved template instance
                    // changes.
                    this.DirtyListStyle(true, oldValue as string, false);
                    break;
            }
        }
        #endregion // OnPropertyChanged

        #region OnSubObjectPropertyChanged
        /// <summary>
        /// Handles three kinds of notification: a listened style changed, an atomic operation
        /// changed state, or this list or a sub-object other than the owner changed. Changes coming
        /// from the owner collection fall through all three branches and are ignored.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // StyleManager
            if (sender is StyleListenersManager)
            {
                // The style id is unchanged, so no rehook is needed. Numbers are forced dirty
                // because the style's contents may have changed even when it yields the same
                // template instance.
                this.DirtyListStyle(false, null, true);
            }
            else if ("IsInAtomicOperation" == property)
            {
                // Runs the calculation that VerifyNumbers postponed by registering for the end of
                // the atomic operation.
                this.VerifyNumbers();
            }
            else if (sender == this || _owner != sender)
            {
                // Only changes carrying a chain context are forwarded, and only when the owner has
                // a change manager. This list is appended to the chain and the result is passed to
                // that manager's document.
                PropertyChangeChainContextBase chainContext = extraInfo as PropertyChangeChainContextBase;
                if (null != chainContext)
                { 
                    ListInfosChangeManager fromChangeManager = ListInfosChangeManager.GetManager(_owner);
                    if (null != fromChangeManager)
                    {
                        chainContext = this.AddSelfToPropertyChangeChainHelper(chainContext);

                        // submit up to this documents change manager
                        fromChangeManager._doc.ProcessPropertyChange(chainContext);
                    }
                }

                // A ListStyleId change on this list is already handled by DirtyListStyle in
                // OnPropertyChanged. Every other change, such as Template, LevelOverrides or a
                // nested object, re-resolves the template here.
                if (sender != this || "ListStyleId" != property)
                {
                    // verify the template
                    this.ResolveTemplate();
                    // Called without checking ResolveTemplate's result: a level-override change
                    // leaves the template instance the same but can still change the numbering.
                    this.DirtyNumbers();
                }
            }
        } 
        #endregion // OnSubObjectPropertyChanged
      
        #endregion // Base class overrides

        #region Methods

        #region AssignItemInfo
        /// <summary>
        /// Returns the paragraph's info if this list owns it; otherwise it attaches a fresh info
        /// whose number and indicator stay unset until the next calculation replaces it with a
        /// fully computed one.
        /// </summary>
        private RichTextListItemInfo AssignItemInfo(ParagraphNode paragraph)
        {
            RichTextListItemInfo newInfo = paragraph.ListItemResolved;

            if (null == newInfo || newInfo.Owner != this)
            {
                // just create this instead of having the calculate number processing create it since
                // its easier to create it here
                newInfo = new RichTextListItemInfo(paragraph, this);
                paragraph.SetResolvedListItemInfo(newInfo);
            }

            return newInfo;
        }
        #endregion // AssignItemInfo

        #region CalculateNumbersHelper

        #region Overload 1
        /// <summary>
        /// Uses one calculator for every item so running numbers carry from one paragraph to the
        /// next. Does nothing while the list has no root.
        /// </summary>
        private void CalculateNumbersHelper()
        {
            if (null != _rootNode)
            {
                LevelNumberCalculator calculator = new LevelNumberCalculator();

                foreach (var paragraph in _items)
                    CalculateNumbersHelperHelper(paragraph, this, calculator);
            }
        } 
        #endregion // Overload 1

        #region Overload 2
        /// <summary>
        /// Numbers paragraphs from several lists in a single pass with one shared calculator.
        /// InitListHelper reloads level data whenever the list changes between consecutive tuples,
        /// but running numbers carry across the switch; only levels with a start override can be
        /// reset there.
        /// </summary>
        internal static void CalculateNumbersHelper(IEnumerable<Tuple<ParagraphNode, RichTextList>> paragraphs)
        {
            LevelNumberCalculator calculator = new LevelNumberCalculator();

            foreach (var tuple in paragraphs)
                CalculateNumbersHelperHelper(tuple.Item1, tuple.Item2, calculator);
        }
        #endregion // Overload 2

        #region CalculateNumbersHelperHelper
        /// <summary>
        /// Builds a new item info for each call, so any previous info on the paragraph is replaced
        /// rather than updated.
        /// </summary>
        private static void CalculateNumbersHelperHelper(ParagraphNode paragraph, RichTextList richTextList, LevelNumberCalculator calculator)
        {
            calculator.InitListHelper(richTextList);

            RichTextListItemInfo itemInfo = new RichTextListItemInfo(paragraph, richTextList);
            ListLevelDefinition levelDefinition = calculator.GetCachedLevelDefinition(paragraph.ListLevel);

            // The collection is indexed by level definition; reading LevelOverrides creates the
            // collection if it was null and the list is not sealed.
            var levelOverride = richTextList.LevelOverrides[levelDefinition];
            ListLevelDefinition levelDefinitionOverride = levelOverride != null
                ? levelOverride.LevelDefinition
                : null;
            
            if (null != levelDefinitionOverride)
            {
                // Merges the override's definition first and the list's own definition second, so
                // the order of these two calls decides which values take precedence in the merged
                // definition.
                var resolver = Utilities.CreateResolver<ListLevelDefinition>();

                resolver.MergeProperties(levelDefinitionOverride);
                resolver.MergeProperties(levelDefinition);

                itemInfo._levelDefinition = resolver.Target as ListLevelDefinition;
            }
            else
            {
                itemInfo._levelDefinition = levelDefinition;
            }

            // Must come after _levelDefinition is set, because AssignNumber reads it for the start
            // value and the level text.
            calculator.AssignNumber(paragraph, itemInfo);

            paragraph.SetResolvedListItemInfo(itemInfo);

            itemInfo.DirtyIndicatorSettingsResolved();
        } 
        #endregion // CalculateNumbersHelperHelper

        #endregion // CalculateNumbersHelper

        #region ClearItems
        /// <summary>
        /// Detaches the resolved item info from every paragraph before emptying the list, so no
        /// paragraph keeps pointing at a list it has left.
        /// </summary>
        private void ClearItems()
        {
            var items = _items;
            foreach (var item in items)
            {
                item.SetResolvedListItemInfo(null);
            }

            items.Clear();
        } 
        #endregion // ClearItems

        #region DirtyListStyle
        /// <summary>
        /// When rehooking, the listener is removed under oldId (or the current id when it is null)
        /// and added under the current ListStyleId. Numbers are recalculated only if the template
        /// changed or the caller forces it.
        /// </summary>
        private void DirtyListStyle(bool rehookStyle = true, string oldId = null, bool dirtyNumbers = false)
        {
            if (rehookStyle)
            {
                this.UnhookFromStyle(oldId);

                // Style listeners live on the root, so a detached list registers nothing.
                if (null != _rootNode)
                    _rootNode._styleListeners.AddListener(this.ListStyleId, this, true);
            }

            if (this.ResolveTemplate() || dirtyNumbers)
            {
                this.DirtyNumbers();
            }
        } 
        #endregion // DirtyListStyle

        #region DirtyNumbers
        /// <summary>
        /// Marking dirty does not guarantee an immediate calculation: VerifyNumbers may defer it to
        /// the end of an atomic operation or leave it to the shared template.
        /// </summary>
        internal void DirtyNumbers()
        {
            _calculationsDirty = true;
            this.VerifyNumbers();
        }
        #endregion //DirtyNumbers

        #region GetInsertLocation
        /// <summary>
        /// A non-negative result is a position the comparer considers equal; otherwise ~index is
        /// the insertion point. Example: items at aggregate positions 2 and 7 and a new paragraph
        /// at 5 give BinarySearch -2, and ~(-2) = 1 places it between them.
        /// </summary>
        private int GetInsertLocation(ParagraphNode paragraph)
        {
            int index = _items.BinarySearch(paragraph, NodeUtils.GetAggregateIndexComparer<ParagraphNode>());

            if (index >= 0)
                return index;

            return ~index;
        } 
        #endregion // GetInsertLocation

        #region GetLevelDefinition
        /// <summary>
        /// Falls back to a new definition carrying only the level number, so each level 0 to 8
        /// loaded by InitListHelper gets a non-null definition.
        /// </summary>
        private ListLevelDefinition GetLevelDefinition(int listLevel)
        {
            ListLevelDefinition level = Utilities.GetLevelDefinitionSafe(this, listLevel);

            // if this doesn't have the level definition then use the default
            if (null == level)
                level = new ListLevelDefinition() { Level = listLevel };

            return level;
        }
        #endregion // GetLevelDefinition

        #region IndentListHelper
        /// <summary>
        /// Indents or outdents every level of the effective template by the same amount. Outdenting
        /// is refused, returning false with no error, when level 0 has no positive indentation. A
        /// missing template returns false with an error message.
        /// </summary>
        internal bool IndentListHelper(bool indent, out string error, Extent? amount = null)
        {
            error = null;

            if (!indent)
            {
                ListLevelDefinition zeroLevel = Utilities.GetLevelDefinitionSafe(this, 0);
                if (!NodeUtils.HasPositiveIndentation(zeroLevel != null ? zeroLevel.ParagraphSettings : null))
                {
                    return false;
                }
            }

            // Gives this list its own copy of a style-provided template before editing, which also
            // clears ListStyleId so the list stops following that style.
            this.PrepareListTemplateForModifications();

            ListTemplate template = this.TemplateResolved;
            if (template == null)
            {
                error = string.Format("List {0} doesn't have a valid list style or list template associated with it.", this.Id);
                return false;
            }

            foreach (ListLevelDefinition ld in template.LevelDefinitions)
            {
                // Changes the paragraph settings of each level definition of the template this
                // list now holds.
                NodeUtils.IndentHelper(_rootNode, ld.ParagraphSettingsAllocated, indent, amount, false);
            }

            return true;
        } 
        #endregion // IndentListHelper

        #region InitializeOwner
        /// <summary>
        /// Assigning the same owner does nothing. Moving a list between two collections requires
        /// clearing it to null first; otherwise it throws. Any real change re-derives the root.
        /// </summary>
        internal void InitializeOwner(RichTextListCollection owner)
        {
            if (this._owner != owner)
            {
                if (_owner != null && owner != null)
                    throw new InvalidOperationException("Same RichTextList instance cannot exist in two or more ListInfoCollections.");

                this._owner = owner;
                this.ReinitializeRootNode();
            }
        } 
        #endregion //InitializeOwner

        #region MarkCalculationsClean
        /// <summary>
        /// Clears the dirty flag without calculating, and resets the first-initialization flag so
        /// the next InitListHelper again resets the running numbers of levels with a start
        /// override.
        /// </summary>
        internal void MarkCalculationsClean()
        {
            _calculationsDirty = false;

            _havaCalculationsBeenInitializedAtLeastOnce = false;
        } 
        #endregion //MarkCalculationsClean

        #region PrepareListTemplateForModifications
        /// <summary>
        /// When the effective template comes from the list style, that is, it is not the explicit
        /// Template, it is cloned into Template so edits stay local to this list. Both property
        /// sets raise their own change notifications.
        /// </summary>
        internal void PrepareListTemplateForModifications()
        {
            ListTemplate template = this.TemplateResolved;

            if (template != this.Template)
            {
                this.Template = (ListTemplate)template.Clone();

                // we don't want to keep the style id after we clone the list since the
                // new list doesn't reflect the style's list anymore
                this.ListStyleId = null;
            }
        } 
        #endregion // PrepareListTemplateForModifications

        #region ReinitializeRootNode
        /// <summary>
        /// Re-derives the root from the owning collection. When it changes, the list unhooks from
        /// the old root's style listeners, clears its items if detached, and then rehooks and
        /// re-resolves through DirtyListStyle.
        /// </summary>
        internal void ReinitializeRootNode()
        {
            DocumentRootNode rootNode = _owner != null ? this._owner.Owner : null;

            if (rootNode != this._rootNode)
            {
                // Must run before _rootNode is replaced, because UnhookFromStyle removes the
                // listener from the root it currently holds.
                if (null != _rootNode)
                    this.UnhookFromStyle();

                _rootNode = rootNode;

                if (null == _rootNode)
                    this.ClearItems();

                this.DirtyListStyle();
            }
        } 
        #endregion // ReinitializeRootNode

        #region ResolveTemplate
        /// <summary>
        /// Returns true only when the resolved instance changes, and moves the owning-list
        /// registration from the old template to the new one. Example: with Template null the style
        /// supplies T1; setting Template to T2 makes T2 the resolved template, removes this list
        /// from T1, and returns true.
        /// </summary>
        private bool ResolveTemplate()
        {
            ListTemplate template = this.Template;

            if (null == template)
            {
                var resolvedStyle = RichTextStyleCollection.GetStyleResolvedHelper<ListStyle>(_rootNode, this.ListStyleId, false);
                if (null != resolvedStyle)
                    template = resolvedStyle.Template;
            }

            if (_templateResolved != template)
            {
                ListTemplate oldTemplate = _templateResolved;

                _templateResolved = template;

                if (null != oldTemplate)
                    oldTemplate.RemoveOwningList(this);

                // associate ourselves with the template
                if (null != _templateResolved)
                    _templateResolved.AddOwningList(this);

                return true;
            }

            return false;
        }
        #endregion // ResolveTemplate

        #region UnhookFromStyle
        /// <summary>
        /// The override id lets OnPropertyChanged remove the listener registered under the previous
        /// style id after ListStyleId has already changed.
        /// </summary>
        private void UnhookFromStyle(string unhookIdOverride = null)
        {
            if (null != _rootNode)
                _rootNode._styleListeners.RemoveListener(unhookIdOverride ?? this.ListStyleId, this);
        }
        #endregion // UnhookFromStyle

        #region VerifyNumbers
        /// <summary>
        /// Runs only when the list is dirty, has a document, and no atomic operation is pending.
        /// When the template reports it handled shared numbering, the method returns with the dirty
        /// flag still set.
        /// </summary>
        internal void VerifyNumbers()
        {
            if (_calculationsDirty)
            {
                RichTextDocument document = null != _rootNode ? _rootNode.Document : null;

                // if there is no document or we tell the document that we're listening for the end
                // of the atomic operation then bail out (since we'll be called again)
                if (null == document || document.ListenForAtomicOperationEnd(this))
                    return;

                // if the template is shared by lists in other list collections then let the 
                // document recalculate all of them
                ListTemplate template = this.TemplateResolved;
                if (null != template && null != this.Owner && template.CalculateSharedNumbers(this.Owner))
                    return;

                // mark us as clean before actual calculations to avoid somebody throwing exception
                // back at us to ask if we're clean
                _calculationsDirty = false;

                this.CalculateNumbersHelper();
            }
        }
        #endregion // VerifyNumbers

        #endregion // Methods

        #region Properties

        #region HasItems
        private bool HasItems { get { return _items.Count > 0; } }
        #endregion // HasItems

        #region Id
        /// <summary>
        /// Gets/sets the identifier for this list. This id is unique to each instance of a list.
        /// </summary>
        public string Id
        {
            get { return _id; }
            // The owner is told the new id before the change and the old id after it; setting an
            // equal id raises nothing.
            set
            {
                if (_id != value)
                {
                    if (null != _owner)
                        _owner.OnItemIdChanging(this, value);

                    string old = _id;

                    this.SetField(ref _id, value, StorageProps.Id);

                    if (null != _owner)
                        _owner.OnItemIdChanged(this, old);
                }
            }
        } 
        #endregion // Id

        #region LevelOverrides
        /// <summary>
        /// Gets/sets the overrides for specific levels.
        /// </summary>
        public ListLevelOverrideCollection LevelOverrides
        {
            // On an unsealed list the first read allocates and stores a new collection through
            // SetField. A sealed list gets the shared singleton instance instead.
            get
            {
                if (null == _levelOverrides)
                {
                    if (!this.IsSealed)
                    {
                        this.SetField(ref _levelOverrides, new ListLevelOverrideCollection());
                    }
                    else
                    {
                        _levelOverrides = RichTextSingleton<ListLevelOverrideCollection>.Instance;
                    }
                }

                return _levelOverrides;
            }
            set
            {
                this.SetField(ref _levelOverrides, value, StorageProps.LevelOverrides);
            }
        }
        #endregion // LevelOverrides

        #region ListStyleId
        /// <summary>
        /// Gets/sets the unique identifier for the list style that will provide the template used by this list.
        /// </summary>
        public string ListStyleId
        {
            get { return _styleId; }
            set
            {
                this.SetField(ref _styleId, value, StorageProps.ListStyleId);
            }
        }
        #endregion // ListStyleId

        #region Template
        /// <summary>
        /// Gets/sets the list template providing the formatting information for the list.
        /// </summary>
        public ListTemplate Template
        {
            get { return _template; }
            set
            {
                this.SetField(ref _template, value, StorageProps.Template);
            }
        }
        #endregion // Template

        #region TemplateResolved
        /// <summary>
        /// Returns the resolved template
        /// </summary>
        internal ListTemplate TemplateResolved
        {
            get { return _templateResolved; }
        }
        #endregion // TemplateResolved

        #region Properties

        #region Owner
        internal RichTextListCollection Owner
        {
            get { return _owner; }
        }
        #endregion // Owner

        #region Paragraphs
        internal List<ParagraphNode> Paragraphs
        {
            get { return _items; }
        } 
        #endregion // Paragraphs

        #region Root
        internal DocumentRootNode Root
        {
            get { return _rootNode; }
        } 
        #endregion // Root

        #endregion // Properties

        #endregion // Properties

        #region Inner Types

        #region LevelNumberCalculator
        /// <summary>
        /// Holds the running number per level in _numbers, plus the level definitions and start
        /// numbers of the current list. One instance serves a whole numbering pass.
        /// </summary>
        private class LevelNumberCalculator
        {
            private RichTextList _listInfo;
            /// <summary>
            /// Nine slots for levels 0 to 8, refilled by InitListHelper whenever the list changes.
            /// </summary>
            private ListLevelDefinition[] _levelDefinitions;
            /// <summary>
            /// Start number per level after applying start overrides; defaults to 1.
            /// </summary>
            private int[] _cachedStartNumbers;

            // Keeps track of the highest level encountered so that levels later in the list
            // can also be restarted.
            private int _maxLevelEncountered = -1;

            /// <summary>
            /// This calculates the number text based on the level definition's level text.
            /// </summary>
            /// <param name="levelDefinition">The level definition defining the level text</param>
            /// <param name="number">The number for the specific level.</param>
            /// <param name="getAncestorNumber">The func used to get an ancestor number</param>
            /// <returns>The number text.</returns>
            private string CalculateNumberText(ListLevelDefinition levelDefinition, int number, Func<int, int> getAncestorNumber)
            {
                // Replaces %1 to %9 with the numbers of levels 0 to 8 and returns null for empty
                // level text. Example: for text "%1.%2.", an item at level 1 numbered 3, and a
                // level-0 running number of 2, decimal formats give "2.3.". With legal numbering,
                // every placeholder uses plain digits.
                string result = levelDefinition.LevelText;
                if (!string.IsNullOrEmpty(result))
                {
                    // use legal numbers if necessary
                    bool useLegalNumbers = levelDefinition.UseLegalNumberFormat ?? false; 

                    for (int i = 0; i < 9; i++)
                    {
                        // %1, %2,..
                        string key = "%" + (1 + i).ToString();
                        int keyIndex = 0;

                        while ((keyIndex = result.IndexOf(key, keyIndex)) >= 0)
                        {
                            // strip out the value tag
                            result = result.Remove(keyIndex, key.Length);

                            // get the level def in reference for the formatting of this level
                            ListLevelDefinition levelDefReference = levelDefinition.Level == i 
                                ? levelDefinition
                                : (_levelDefinitions[i] ?? Utilities.GetLevelDefinitionSafe(_listInfo, i));

                            // If a referenced level has no definition, the whole text collapses to
                            // this level's own formatted number.
                            if (null == levelDefReference)
                                return levelDefinition.ConvertToNumberFormat(number);

                            // convert this level's number to use that level def's format
                            int numberForLevel;
                            
                            if (i == levelDefinition.Level)
                                numberForLevel = number;
                            else
                                numberForLevel = getAncestorNumber(i);

                            string numberText = useLegalNumbers
                                ? numberForLevel.ToString()
                                : levelDefReference.ConvertToNumberFormat(numberForLevel);

                            result = result.Insert(keyIndex, numberText);

                            // Resumes the search after the inserted text, so the number just
                            // inserted is never rescanned for the key.
                            keyIndex += numberText.Length;
                        }
                    }

                    return result;
                }

                return null;
            }

            /// <summary>
            /// Uses the level's running number, else that level's Start, else 1. Example: level 0
            /// not yet numbered with Start 5 gives 5.
            /// </summary>
            private int GetAncestorNumber(int level)
            {
                ListLevelDefinition ld = _levelDefinitions[level];
                int? number = _numbers[level];                
                int result = number != null ? number.Value : (ld != null ? ld.Start : null) ?? 1;
                return result;
            }

            /// <summary>
            /// Returns the start number for the specified level definition.
            /// </summary>
            /// <param name="levelDefinition">The <see cref="ListLevelDefinition"/> for which the start value should be retrieved</param>
            /// <returns>The start number defined at that level or a default of 1 if not start value</returns>
            private int GetStartValue(ListLevelDefinition levelDefinition)
            {
                // Levels outside the cached range 0 to 8 fall back to a start value of 1.
                int level = levelDefinition.Level;
                if (level < 0 || level >= _cachedStartNumbers.Length)
                    return 1;

                return _cachedStartNumbers[level];
            }

            /// <summary>
            /// After an item at levelEncountered, clears the running numbers of deeper levels whose
            /// restart level is at or below it, so the next item there restarts. By default a level
            /// restarts from the level above it. Example: an item at level 0 clears level 1 (0
            /// &lt;= 0) and level 2 (0 &lt;= 1); level 2 with RestartAtLevel 0 survives an item at
            /// level 1.
            /// </summary>
            private void RestartNumbersHelper(int levelEncountered)
            {
                if (_maxLevelEncountered < levelEncountered)
                    _maxLevelEncountered = levelEncountered;

                for (int i = 0; i <= _maxLevelEncountered; i++)
                {
                    ListLevelDefinition ld = _levelDefinitions[i];

                    // if this level isn't explicitly defined, ignore it
                    if (null != ld && levelEncountered < i)
                    {
                        // Use the previous level as a default restart level if the restart level isn't explicitly set.
                        if (levelEncountered <= (ld.RestartAtLevel ?? i - 1))
                            _numbers[i] = null;
                    }
                }
            }

            /// <summary>
            /// Reinitializes only when the list differs from the last one seen, so consecutive
            /// paragraphs of the same list reuse the cached arrays.
            /// </summary>
            internal void InitListHelper(RichTextList list)
            {
                if (_listInfo != list)
                {
                    _listInfo = list;

                    // Re-evaluate these each time since they may change.
                    {
                        if (null == _levelDefinitions)
                            _levelDefinitions = new ListLevelDefinition[9];

                        for (int i = 0; i < 9; i++)
                            _levelDefinitions[i] = list.GetLevelDefinition(i);
                    }

                    // Re-evaluate this each time since any level in the ancestor chain could be restarted.
                    {
                        if (null == _cachedStartNumbers)
                            _cachedStartNumbers = new int[9];

                        for (int i = 0; i < _cachedStartNumbers.Length; i++)
                        {
                            ListLevelDefinition levelDef = _levelDefinitions[i];
                            int? startNumber = null;

                            if (null != _listInfo._levelOverrides)
                            {
                                // Use an override list from the list info instead if it's defined.
                                ListLevelOverride levelOverride = _listInfo._levelOverrides.FirstOrDefault(o => o.Level == i);
                                // A start override replaces the level definition's Start for that
                                // level.
                                if (null != levelOverride && levelOverride.StartOverride != null)
                                {
                                    startNumber = levelOverride.StartOverride;

                                    // The running number is reset only on the first initialization
                                    // after the flag was cleared, so the override restarts the
                                    // count once.
                                    if (!list._havaCalculationsBeenInitializedAtLeastOnce)
                                        // reset the starting once override
                                        _numbers[i] = null;
                                }
                            }

                            // if we didn't get a starting number from the overrides then 
                            // get it from this level's definition
                            if (null == startNumber)
                                startNumber = levelDef.Start;

                            _cachedStartNumbers[i] = startNumber ?? 1;
                        }
                    }

                    // Prevents later initializations in the same pass, such as switching back to
                    // this list, from resetting override levels again.
                    list._havaCalculationsBeenInitializedAtLeastOnce = true;
                }
            }
            /// <summary>
            /// Increments the level's running number if it has one; otherwise it starts at the
            /// level's start value and fills any empty ancestor levels with their start values, up
            /// to the first ancestor already set. Example: a first item at level 2 with all starts
            /// 1 gets 1, sets levels 1 and 0 to 1, and "%1.%2.%3" with decimal formats becomes
            /// "1.1.1".
            /// </summary>
            internal void AssignNumber(ParagraphNode item, RichTextListItemInfo itemInfo)
            {
                int level = item.ListLevel;
                ListLevelDefinition levelDefinition = itemInfo._levelDefinition;
                int? currentNumber = _numbers[level];
                int itemNumber;

                if (currentNumber != null)
                {
                    itemNumber = 1 + currentNumber.Value;
                }
                else
                {
                    // Use the current item's level def and start value for the number since
                    // ancestor levels will likely not have recalculated their start values.
                    itemNumber = GetStartValue(levelDefinition);

                    for (int i = level - 1; i >= 0; i--)
                    {
                        if (_numbers[i] != null)
                            break;

                        _numbers[i] = GetStartValue(this.GetCachedLevelDefinition(i));
                    }
                }

                // Stored so the next item at this level continues from it and deeper levels can
                // read it as an ancestor number.
                _numbers[level] = itemNumber;

                itemInfo._itemNumber = itemNumber;
                itemInfo._indicator = this.CalculateNumberText(levelDefinition, itemNumber, this.GetAncestorNumber);

                // Runs after numbering so items that follow at deeper levels restart under this
                // one.
                RestartNumbersHelper(level);
            }
            internal ListLevelDefinition GetCachedLevelDefinition(int level)
            {
                return _levelDefinitions[level];
            }
            /// <summary>
            /// Running number per level; a null entry means the next item at that level starts from
            /// its start value.
            /// </summary>
            private IntMap<int?> _numbers = new IntMap<int?>();
        }
        #endregion // LevelNumberCalculator

        // Use the standard storage support so we can control the binding infos.
        #region StorageProps
        internal static class StorageProps
        {
            /// <summary>
            /// Property indexes passed to SetField and matched in OnPropertyChanged, and the keys
            /// of the map built below.
            /// </summary>
            internal const int Id = 0;
            internal const int ListStyleId = 1;
            internal const int Template = 2;
            internal const int LevelOverrides = 3;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly RichTextList.StorageProps.Info Instance = new RichTextList.StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new RichTextList();
                }

                /// <summary>
                /// No property resolver is supplied for lists.
                /// </summary>
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    #region Base Class Implementation
                    base.Initialize(map);
                    #endregion //Base Class Implementation

                    // Registers getters and setters for the four stored properties; Template and
                    // LevelOverrides are declared with the CopyClone copy method.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        CreateProp<string, RichTextList>(StorageProps.Id, "Id",
                            i => i._id,
                            (i, v) => i.SetField(ref i._id, v)),
                        CreateProp<string, RichTextList>(StorageProps.ListStyleId, "ListStyleId",
                            i => i._styleId,
                            (i, v) => i.SetField(ref i._styleId, v)),
                        CreateProp<ListTemplate, RichTextList>(StorageProps.Template, "Template",
                            i => i._template,
                            (i, v) => i.SetField(ref i._template, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                        CreateProp<ListLevelOverrideCollection, RichTextList>(StorageProps.LevelOverrides, "LevelOverrides",
                            i => i._levelOverrides,
                            (i, v) => i.SetField(ref i._levelOverrides, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone)
                        }, map);
                }
            }
        } 
        #endregion // StorageProps

        #endregion // Inner Types

        #region Internal members

        #region OnListLevelChanged
        /// <summary>
        /// A level change can alter both the number and the indicator, so the paragraph goes
        /// through full reprocessing.
        /// </summary>
        internal static void OnListLevelChanged(ParagraphNode paragraph)
        {
            ReprocessParagraph(paragraph);
        } 
        #endregion // OnListLevelChanged

        #region OnSubtreeAttachedOrDetached

        #region Overload 1
        internal static void OnSubtreeAttachedOrDetached(NodeBase parent, NodeCollection childNodes, bool attached)
        {
            OnSubtreeAttachedOrDetached_Helper(parent, null, childNodes, attached);
        }
        #endregion // Overload 1

        #region Overload 2
        internal static void OnSubtreeAttachedOrDetached(NodeBase parent, NodeBase tree, bool attached)
        {
            OnSubtreeAttachedOrDetached_Helper(parent, tree, null, attached);
        }
        #endregion // Overload 2

        #region OnSubtreeAttachedOrDetached_Helper
        /// <summary>
        /// Detaches are always processed, while attaches are processed only when no single subtree
        /// is given or the subtree now sits directly under parent. Nothing runs when the root has
        /// no lists. On detach each paragraph leaves its list; on attach, paragraphs that may carry
        /// list info are dirtied.
        /// </summary>
        private static void OnSubtreeAttachedOrDetached_Helper(NodeBase parent, NodeBase subTree, NodeCollection childNodes, bool attached)
        {
            if (null != parent)
            {
                if (!attached 
                    || null == subTree || (null != subTree.ParentCollection && subTree.ParentCollection.Parent == parent))
                {
                    var rootNode = parent.RootNode;

                    if (null != rootNode && rootNode.HasLists)
                    {
                        IEnumerable<ParagraphNode> paragraphs = null != subTree
                            ? NodeUtils.GetDescendantParagraphs(subTree)
                            : null != childNodes ? childNodes.SelectMany<NodeBase, ParagraphNode>(i =>NodeUtils.GetDescendantParagraphs(i)) : null;

                        if (null != paragraphs)
                        {
                            foreach (var paragraph in paragraphs)
                            {
                                if (attached)
                                {
                                    // Avoid processing paragraphs that don't have any list info assigned. There is no way we process
                                    // paragraphs unless they have assigned list info so by avoiding this processing on those paragraphs we avoid
                                    // the expense of a dirtyprops from the settings.
                                    if (paragraph.StyleId != null || (paragraph.Settings != null && paragraph.Settings.ListId != null))
                                        paragraph.DirtyListInfo(newSettingsMaybeChanged: true, newStyleMaybeChanged: true);
                                }
                                else
                                {
                                    var itemInfo = paragraph.ListItemResolved;
                                    if (null != itemInfo)
                                        itemInfo.Owner.ProcessParagraph(paragraph, @remove: true);
                                }
                            }
                        }
                    }
                }
            }
        } 
        #endregion // OnSubtreeAttachedOrDetached_Helper

        #endregion // OnSubtreeAttachedOrDetached

        #region ReprocessParagraph
        /// <summary>
        /// First lets the current owner reprocess the paragraph, which removes it if its ListId no
        /// longer matches. If no info remains, the list named by ListId adopts it. Example: after a
        /// paragraph's ListId changes from A to B, A drops it and B adds it.
        /// </summary>
        internal static void ReprocessParagraph(ParagraphNode paragraph)
        {
            var itemInfo = paragraph.ListItemResolved;

            if (null != itemInfo)
            {
                itemInfo.Owner.ProcessParagraph(paragraph, @remove: false);

                // If we removed the list from the list collection then this item info is
                // no longer valid so the below code should handle reassigning it to the new
                // list. If we added we'll now have an updated info.
                itemInfo = paragraph.ListItemResolved;
            }

            if (null == itemInfo)
            {
                RichTextList list = RichTextListCollection.GetRichTextListHelper(paragraph, paragraph.ListId);

                if (null != list)
                {
                    list.ProcessParagraph(paragraph, @remove: false);
                }
            }
        } 
        #endregion // ReprocessParagraph

        #endregion // Internal members

        #region InsertInListHelper
        /// <summary>
        /// Returns true when the paragraph was inserted. When reordering, the existing entry is
        /// removed and reinserted at its sorted position.
        /// </summary>
        private bool InsertInListHelper(ParagraphNode paragraph, bool needsToReorder)
        {
            int result = _items.IndexOf(paragraph);

            if (needsToReorder)
            {
                _items.RemoveAt(result);
                result = -1;
            }

            if (result < 0)
            {
                result = GetInsertLocation(paragraph);
                _items.Insert(result, paragraph);
                return true;
            }

            return false;
        }
        #endregion // InsertInListHelper

        #region ProcessParagraph
        /// <summary>
        /// Removal is forced when the list is detached or the paragraph's ListId no longer matches
        /// this Id. Either branch dirties the numbers, so the remaining items are renumbered.
        /// </summary>
        private void ProcessParagraph(ParagraphNode paragraph, bool @remove = false)
        {
            @remove = @remove
                || null == _rootNode
                || this.Id != paragraph.ListId;

            if (@remove)
            {
                _items.Remove(paragraph);
                paragraph.SetResolvedListItemInfo(null);
            }
            else
            {
                // Skips insertion if the paragraph is already present, so repeated processing does
                // not duplicate it.
                InsertInListHelper(paragraph, needsToReorder: false);
                AssignItemInfo(paragraph);
            }

            this.DirtyNumbers();
        }
        #endregion // ProcessParagraph
    }
    #endregion // RichTextList Class

    #region RichTextListItemInfo

    /// <summary>
    /// Class providing information about an item in a <see cref="RichTextList"/>
    /// </summary>
    public class RichTextListItemInfo
    {
        #region Member Variables

        internal RichTextList _owner;
        private ParagraphNode _paragraph;

        /// <summary>
        /// Text produced by CalculateNumberText for this item, or null when its level has no level
        /// text.
        /// </summary>
        internal object _indicator;
        /// <summary>
        /// Level definition used for numbering, merged with the level override's definition when
        /// one exists.
        /// </summary>
        internal ListLevelDefinition _levelDefinition;
        /// <summary>
        /// Lazily built cache read through IndicatorSettingsResolved and cleared by
        /// DirtyIndicatorSettingsResolved.
        /// </summary>
        private CharacterSettings _indicatorSettingsResolved;
		/// <summary>
		/// Number assigned by LevelNumberCalculator.AssignNumber.
		/// </summary>
		internal int _itemNumber;

		#endregion // Member Variables

		#region Constructor
        /// <summary>
        /// Both the paragraph and the owning list are required; each is validated against null.
        /// </summary>
        internal RichTextListItemInfo(ParagraphNode paragraph, RichTextList owner)
        {
            CoreUtilities.ValidateNotNull(paragraph);
            CoreUtilities.ValidateNotNull(owner);

            _paragraph = paragraph;
            _owner = owner;
        }
        #endregion // Constructor

        #region Methods
        #region Clone
		/// <summary>
		/// Shallow copy pointed at another paragraph that shares the owner, number, indicator and
		/// level definition. The cached indicator settings are dropped unless requested, since they
		/// were derived from the old paragraph.
		/// </summary>
		internal RichTextListItemInfo Clone(ParagraphNode newOwnerParagraph, bool copyResolvedIndicatorSettings)
		{
			var result = (RichTextListItemInfo)this.MemberwiseClone();

			result._paragraph = newOwnerParagraph;

			if (!copyResolvedIndicatorSettings)
				result._indicatorSettingsResolved = null;

			return result;
		} 
		#endregion // Clone

        #region DirtyIndicatorSettingsResolved
        /// <summary>
        /// Notifies the paragraph's listeners only when a cached value existed to invalidate;
        /// clearing an empty cache is silent.
        /// </summary>
        internal void DirtyIndicatorSettingsResolved()
        {
            if (null != _indicatorSettingsResolved)
            {
                _indicatorSettingsResolved = null;
                _paragraph.NotifyListeners(this, "IndicatorSettingsResolved");
            }
        } 
        #endregion // DirtyIndicatorSettingsResolved

        #region EnsureIndicatorSettingsResolved()

        /// <summary>
        /// Merges the level's NumberSettings, then the paragraph's MarkSettings, then its resolved
        /// run settings. When neither of the first two exists, the resolved run settings are used
        /// directly.
        /// </summary>
        private void EnsureIndicatorSettingsResolved()
        {
            if (null == _indicatorSettingsResolved)
            {
                if (null != _paragraph.MarkSettings
                    || (null != _levelDefinition && null != _levelDefinition.NumberSettings))
                {
                    var resolver = Utilities.CreateResolver<CharacterSettings>();

                    if (null != _levelDefinition)
                        Utilities.MergeHelper(resolver, _levelDefinition.NumberSettings);

                    Utilities.MergeHelperEx(resolver, _paragraph.MarkSettings, 29);
                    Utilities.MergeHelperEx(resolver, _paragraph.RunSettingsResolved, 29);

                    _indicatorSettingsResolved = (CharacterSettings)resolver.ResolveRemainingProperties();
                }
                else
                {
                    _indicatorSettingsResolved = _paragraph.RunSettingsResolved;
                }
            }
        }
        #endregion //EnsureIndicatorSettingsResolved 
        #endregion // Methods

        #region Properties

        #region Owner
        /// <summary>
        /// Gets the list info of which the item item is an item.
        /// </summary>
        public RichTextList Owner
        {
            get { return _owner; }
        }
        #endregion // Owner

        #region Indicator
        /// <summary>
        /// Gets the indicator for the item in the list.
        /// </summary>
        public object Indicator
        {
            get { return _indicator; }
        }
        #endregion //Indicator

        #region IndicatorSettingsResolved
        /// <summary>
        /// Gets the resolved <see cref="CharacterSettings"/>
        /// </summary>
        public CharacterSettings IndicatorSettingsResolved
        {
            get
            {
                // Builds the cache on first read after it was cleared.
                this.EnsureIndicatorSettingsResolved();

                return _indicatorSettingsResolved;
            }
        }
        #endregion // IndicatorSettingsResolved

        #region LevelDefinition
        /// <summary>
        /// Gets the level definition used for this item.
        /// </summary>
        public ListLevelDefinition LevelDefinition
        {
            get { return _levelDefinition; }
        }
        #endregion // LevelDefinition

        #region ItemNumber
        /// <summary>
        /// Returns item number for this index into the list
        /// </summary>
        public int ItemNumber
        {
            get { return _itemNumber; }
        }
        #endregion // ItemNumber
        #endregion //Properties
    }
    #endregion // RichTextListItemInfo
}
