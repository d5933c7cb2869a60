namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the default table area table settings to use within table area of a section.
    /// </summary>
    public sealed class TableAreaTableSettings : TableLevelSettingsBase
    {
        /// <summary>
        /// Static class to hold Storage Properties information for TableAreaTableSettings
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// Static class to hold Storage Properties information for TableAreaTableSettings
            /// </summary>
            internal class Info : TableLevelSettingsBase.StorageProps.Info
            {
                /// <summary>
                /// Singleton instance of storage props info for <see cref="TableAreaTableSettings"/> class.
                /// </summary>
                internal static readonly TableAreaTableSettings.StorageProps.Info Instance = new TableAreaTableSettings.StorageProps.Info();

                /// <summary>
                /// Returns a new instance of TableAreaTableSettings
                /// </summary>
                /// <returns>Typed object</returns>
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableAreaTableSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<TableAreaTableSettings>(target as TableAreaTableSettings);
                }

                /// <summary>
                /// Adds no entries of its own, so the map holds only what TableLevelSettingsBase
                /// registers. The type still keeps its own Info so that CreateNew and
                /// CreateResolver produce TableAreaTableSettings.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[0], map);
                }
            }
        }


        /// <summary>
        /// Returns this type's singleton rather than the base's, so new instances and resolvers
        /// keep the derived type.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return TableAreaTableSettings.StorageProps.Info.Instance;
            }
        }
    }
}
