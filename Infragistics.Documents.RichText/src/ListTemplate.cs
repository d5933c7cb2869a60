/*
 * Holds the level definitions of a list template and derives its ListType from how many levels
 * there are and whether their resolved formats are bullets. It also tracks the RichTextList
 * objects that use it, through AddOwningList and RemoveOwningList. CalculateSharedNumbers uses
 * that registry, filtered to one RichTextListCollection, to calculate numbering across every list
 * sharing the template. Paragraphs of lists without a style id are merged into one pass ordered by
 * aggregate index, and each styled list gets its own pass. Each list is then marked clean.
 */
namespace Infragistics.Documents.RichText
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Infragistics.Documents.RichText.Serialization;
    using Infragistics.Documents.RichText.Serialization.Docx;

    using Storage = RichTextObjectBase.StorageProps.Info;

    #endregion // Using directives

    /// <summary>
    /// Provides a list of levels defining the character formatting and numbering of lists.
    /// </summary>
    public class ListTemplate : RichTextObjectBase
    {
        #region Constants

        internal const int MAX_LEVELS = 9;

        #endregion // Constants

        #region Member Variables

        private ListLevelDefinitionCollection _levelDefinitions;
        /// <summary>
        /// Managed only through ListenerListEx Add, Remove and GetListeners, whose return value
        /// must be stored back. Its shape is up to that helper.
        /// </summary>
        private object _owningLists;

        #endregion // Member Variables

        #region Overrides

        #region PropsInfo

        internal override Storage PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropsInfo

        #endregion // Overrides

        #region Properties

        #region Public

        #region LevelDefinitions

        /// <summary>
        /// Gets or sets the level definitions.
        /// </summary>
        public ListLevelDefinitionCollection LevelDefinitions
        {
            // The collection is created lazily. An unsealed template stores a new collection via
            // SetField without a storage index. A sealed template is handed the shared singleton
            // instead of getting its own instance.
            get
            {
                if (_levelDefinitions == null)
                {
                    // Do not do change notifications in the property initializer.
                    //
                    if (!this.IsSealed)
                        this.SetField(ref _levelDefinitions, new ListLevelDefinitionCollection(), (int?)null);
                    else
                        _levelDefinitions = RichTextSingleton<ListLevelDefinitionCollection>.Instance;
                }

                return _levelDefinitions;
            }
            // Unlike the lazy path, an explicit set passes the storage index.
            set { this.SetField(ref _levelDefinitions, value, (int)StorageProps.LevelDefinitions); }
        }
        #endregion //LevelDefinitions

        #region ListType

        /// <summary>
        /// Returns the type of list supported by this template.
        /// </summary>
        public ListType ListType
        {
            // This reads the field rather than the property, so querying the type never triggers
            // lazy creation. Null or no levels gives HybridMultiLevel, and one level gives
            // SingleLevel. Three levels that are all bullets, or all non-bullets, give MultiLevel,
            // while bullet, non-bullet, bullet gives HybridMultiLevel.
            get
            {
                if (_levelDefinitions == null)
                    return ListType.HybridMultiLevel;

                int count = _levelDefinitions.Count;
                if (count == 0)
                    return ListType.HybridMultiLevel;

                if (count == 1)
                    return ListType.SingleLevel;

                // every level must agree with the first level on whether it is a bullet
                bool isBulletList = _levelDefinitions[0].GetResolvedNumberFormat() == NumberFormat.Bullet;
                for (int i = 1; i < count; i++)
                {
                    if ((_levelDefinitions[i].GetResolvedNumberFormat() == NumberFormat.Bullet) != isBulletList)
                        return ListType.HybridMultiLevel;
                }

                return ListType.MultiLevel;
            }
        }
        #endregion //ListType
        #endregion // Public

        #endregion // Properties

        #region Methods

        #region Internal

        /// <summary>
        /// Should be paired with RemoveOwningList when a list stops using this template, or the
        /// list stays in the registry.
        /// </summary>
        internal void AddOwningList(RichTextList list)
        {
            _owningLists = ListenerListEx.Add(_owningLists, list);
        }

        internal bool CalculateSharedNumbers(RichTextListCollection owningCollection)
        {
            // This cheap check skips all work when the registry cannot hold more than one list.
            if (ListenerListEx.HasPotentiallyMultipleListeners(_owningLists))
            {
                var instances = GetOwningLists(owningCollection);
                var listKeys = instances != null ? instances.ToArray() : null;

                // With zero or one matching list, nothing is calculated and false is returned.
                if (listKeys != null && listKeys.Length > 1)
                {
                    // calculate those that do not specify a style id and
                    // update the calculation timestamps for these types of lists.
                    var listsWithoutStyle = listKeys.Where(i => i.ListStyleId == null);
    
                    // The paragraphs of all unstyled lists are merged before sorting. For example,
                    // list A at aggregate indexes 1 and 5 and list B at 3 are processed as A1, B3,
                    // A5, each paired with its own list.
                    RichTextList.CalculateNumbersHelper(
                        listsWithoutStyle.SelectMany(i => i.Paragraphs.Select(x => Tuple.Create(x, i))).OrderBy(i => i.Item1.GetAggregateIndex()) );

                    // The Where query is deferred, so it is evaluated again here over the same
                    // array. Lists are marked clean only after the shared calculation.
                    Utilities.ForEach(listsWithoutStyle, i => i.MarkCalculationsClean());

                    // now calculate those that do have a list style and update its
                    // calculation timestamps as well.
                    foreach(RichTextList listWithStyle in listKeys.Where(i => i.ListStyleId != null) )
                    {
                        // A styled list is numbered only against its own paragraphs, in document
                        // order.
                        RichTextList.CalculateNumbersHelper(
                            listWithStyle.Paragraphs.Select(x => Tuple.Create(x, listWithStyle)).OrderBy(i => i.Item1.GetAggregateIndex()) );

                        listWithStyle.MarkCalculationsClean();
                    }

                    // we found a recalc
                    return true;
                }
            }

            // did not perform a recalc
            return false;
        }

        /// <summary>
        /// Returns a lazy query, or null when there are no listeners. Listeners that are not
        /// RichTextList, or whose Owner is a different collection, are dropped.
        /// </summary>
        private IEnumerable<RichTextList> GetOwningLists(RichTextListCollection lists)
        {
            var instances = ListenerListEx.GetListeners(_owningLists);

            if (instances != null)
            {
                return instances.Select(i => new
                        {
                            Instance = i,
                            List = i as RichTextList
                        }
                    ).Where(a => a.List != null && a.List.Owner == lists)
                    .Select(a => a.List);
            }

            return null;
        }

        /// <summary>
        /// The result is assigned back because ListenerListEx returns the updated container.
        /// </summary>
        internal void RemoveOwningList(RichTextList list)
        {
            _owningLists = ListenerListEx.Remove(_owningLists, list);
        }

        #endregion // Internal

        #endregion // Methods

        #region StorageProps

        internal static class StorageProps
        {
            #region Constants

            internal const int LevelDefinitions = 0;

            #endregion // Constants

            #region Info

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                // singleton instance.
                internal static readonly ListTemplate.StorageProps.Info Instance = new Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new ListTemplate();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<ListTemplate>(target as ListTemplate);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // CopyClone makes a copied template get its own clone of the level collection.
                    // The getter lambda reads the field directly, so reading values through the
                    // map does not create a collection.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<ListLevelDefinitionCollection, ListTemplate>(LevelDefinitions, "LevelDefinitions", i => i._levelDefinitions, (i, v) => i.SetField(ref i._levelDefinitions, v), copyMethod:StoragePropsInfo.CopyMethod.CopyClone),
                        }, map);
                }
            }

            #endregion // Info
        }

        #endregion // StorageProps
    }
}
