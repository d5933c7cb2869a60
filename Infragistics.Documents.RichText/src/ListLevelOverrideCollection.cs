/*
 * Collects ListLevelOverride objects and adds an internal lookup that finds the override whose
 * Level matches a given ListLevelDefinition. Its StorageProps.Info registers no properties beyond
 * those of the base class.
 */
namespace Infragistics.Documents.RichText
{
    #region Using directives

    using System;
    using Infragistics.Documents.RichText.Serialization;
    using Infragistics.Documents.RichText.Serialization.Docx;
    using Infragistics.Documents.RichText.Serialization.Wordml;

    #endregion // Using directives

    /// <summary>
    /// Represents a collection of <see cref="ListLevelOverride"/> instances
    /// </summary>
    public class ListLevelOverrideCollection : RichTextObjectCollectionBase<ListLevelOverride>
    {
        #region Overrides

        #region PropsInfo

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropsInfo

        #endregion // Overrides

        #region Properties

        #region Public

        #region Item

        /// <summary>
        /// A fast path checks position n first, for when the override for level n sits at index n,
        /// and a linear scan follows. For example, with level 2 and five entries, this[2] is
        /// returned if its Level is 2. Otherwise entries 0 to 4 are scanned and the first with
        /// Level 2 wins. If none matches, the result is null.
        /// </summary>
        internal ListLevelOverride this[ListLevelDefinition levelDefinition]
        {
            get
            {
                // A null definition throws instead of returning null, so callers must check before
                // indexing.
                if (levelDefinition == null)
                    throw new ArgumentNullException("levelDefinition");

                int count = this.Count;
                int level = levelDefinition.Level;

                // This range guard stops a negative or too-large level from indexing past the
                // collection. Such levels go straight to the scan.
                if (level >= 0 && level < count)
                {
                    ListLevelOverride result = this[level];
                    // Null slots are tolerated and skipped in both passes.
                    if (result != null && result.Level == level)
                        return result;
                }

                for (int i = 0; i < count; i++)
                {
                    ListLevelOverride result = this[i];
                    if (result != null && result.Level == levelDefinition.Level)
                        return result;
                }

                // A null result means no override applies, and the level definition is used
                // unchanged.
                return null;
            }
        }
        #endregion //Item
        #endregion // Public

        #endregion // Properties
        #region StorageProps

        internal static class StorageProps
        {
            #region Info

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                // singleton instance.
                internal static readonly ListLevelOverrideCollection.StorageProps.Info Instance = new Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new ListLevelOverrideCollection();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<ListLevelOverrideCollection>((ListLevelOverrideCollection)target);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The array is empty, so this collection stores nothing of its own.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        }, map);
                }
            }

            #endregion // Info
        }

        #endregion // StorageProps
    }
}
