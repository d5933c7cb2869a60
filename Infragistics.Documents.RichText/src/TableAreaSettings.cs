/*
 * Holds the default paragraph, character, table, cell and row settings for a table area as five
 * nested settings objects. Each object is registered as a numbered storage property in a singleton
 * Info map, with a getter and setter lambda over its backing field. The public setters write
 * through SetField with the same index, so map-driven access and property access touch the same
 * field. GetCellBorder reads a border by walking CellSettings, then its Borders, then the
 * requested side, and returns null as soon as a level is missing.
 */
using System;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the default paragraph settings to use within text area of a section and table areas.
    /// </summary>
    public sealed class TableAreaSettings : RichTextSettingsBase, IParagraphSettingsOwner, ICharacterSettingsOwner
    {
        /// <summary>
        /// These indexes are the keys used both in the map built by Initialize and in the SetField
        /// calls of the public setters. Changing one means changing both places, and no two may
        /// share a value.
        /// </summary>
        internal static class StorageProps
        {
            internal const int Paragraph = 0;
            internal const int Character = 1;
            internal const int Table = 2;
            internal const int Cell = 3;
            internal const int Row = 4;

            /// <summary>
            /// Static class to hold Storage Properties information for TableAreaSettings
            /// </summary>
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// Singleton instance of storage props info for <see cref="TableAreaSettings"/> class.
                /// </summary>
                internal static readonly TableAreaSettings.StorageProps.Info Instance = new TableAreaSettings.StorageProps.Info();

                /// <summary>
                /// Returns a new instance of TableAreaSettings
                /// </summary>
                /// <returns>Typed object</returns>
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableAreaSettings();
                }

                /// <summary>
                /// Any target that is not a TableAreaSettings reaches the resolver as null, because
                /// of the `as` cast.
                /// </summary>
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<TableAreaSettings>(target as TableAreaSettings);
                }

                /// <summary>
                /// The base entries are added first, then the five entries below. Each setter
                /// lambda uses the two-argument SetField, while the public setters pass the index
                /// as well.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // All five entries pass CopyMethod.CopyClone, overriding the CopyValue default
                    // of the local CreateProp overload.
                    StoragePropsInfo.FillMap(
                        new[] 
                        {
                            CreateProp<ParagraphSettings>(Paragraph,    "ParagraphSettings",    i => i._paragraphSettings,  (i, v) => i.SetField(ref i._paragraphSettings, v),  StoragePropsInfo.CopyMethod.CopyClone),
                            CreateProp<CharacterSettings>(Character,    "CharacterSettings",    i => i._characterSettings,  (i, v) => i.SetField(ref i._characterSettings, v),  StoragePropsInfo.CopyMethod.CopyClone),
                            CreateProp<TableAreaTableSettings>(Table,   "TableSettings",        i => i._tableSettings,      (i, v) => i.SetField(ref i._tableSettings, v),      StoragePropsInfo.CopyMethod.CopyClone),
                            CreateProp<TableAreaCellSettings>(Cell,     "CellSettings",         i => i._cellSettings,       (i, v) => i.SetField(ref i._cellSettings, v),       StoragePropsInfo.CopyMethod.CopyClone),
                            CreateProp<TableAreaRowSettings>(Row,       "RowSettings",          i => i._rowSettings,        (i, v) => i.SetField(ref i._rowSettings, v),        StoragePropsInfo.CopyMethod.CopyClone)
                        },
                        map);
                }

                //Conveniant overload to set DefaultValue to null
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                            int prop,
                            string name,
                            Func<TableAreaSettings, TValue> getter,
                            Func<TableAreaSettings, TValue, bool> setter,
                            StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // default(TValue) goes in both as the default value and as the last argument.
                    // All five types registered here are classes, so both are null, and callers
                    // don't repeat them.
                    return CreateProp<TValue, TableAreaSettings>(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
            }
        }

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                // Returns the one shared Info instance, so every TableAreaSettings uses the same
                // property map.
                return TableAreaSettings.StorageProps.Info.Instance;
            }
        }

        /// <summary>
        /// Character settings to use within table area.
        /// </summary>
        public CharacterSettings CharacterSettings
        {
            get
            {
                return _characterSettings;
            }
            set
            {
                SetField(ref _characterSettings, value, StorageProps.Character);
            }
        }

        /// <summary>
        /// Table cell settings to use within table area. 
        /// </summary>
        public TableAreaCellSettings CellSettings
        {
            get
            {
                return _cellSettings;
            }
            set
            {
                SetField(ref _cellSettings, value, StorageProps.Cell);
            }
        }

        /// <summary>
        /// Paragraph settings to use within table area.
        /// </summary>
        public ParagraphSettings ParagraphSettings
        {
            get
            {
                return _paragraphSettings;
            }
            set
            {
                SetField(ref _paragraphSettings, value, StorageProps.Paragraph);
            }
        }

        /// <summary>
        /// Table row settings to use within table area.
        /// </summary>
        public TableAreaRowSettings RowSettings
        {
            get
            {
                return _rowSettings;
            }
            set
            {
                SetField(ref _rowSettings, value, StorageProps.Row);
            }
        }

        /// <summary>
        /// Table settings to use within table area. 
        /// </summary>
        public TableAreaTableSettings TableSettings
        {
            get
            {
                return _tableSettings;
            }
            set
            {
                SetField(ref _tableSettings, value, StorageProps.Table);
            }
        }
        #region Methods
        #region Internal Methods
        /// <summary>
        /// Returns null when there are no cell settings or no cell borders; otherwise the result
        /// comes from the Borders object's own GetBorder. For example, with CellSettings set but
        /// Borders null, any side gives null.
        /// </summary>
        internal RichTextBorder GetCellBorder(BorderSide borderSide)
        {
            if (CellSettings == null)
            {
                return null;
            }

            // Reads through the CellSettings property rather than the field. The value stays the
            // same, since the getter only returns _cellSettings.
            TableCellBorderSettings tableAreaCellBorderSettings = CellSettings.Borders;

            if (tableAreaCellBorderSettings == null)
            {
                return null;
            }

            return tableAreaCellBorderSettings.GetBorder(borderSide);
        }
        #endregion
        #endregion

        #region Private Members

        /// <summary>
        /// These fields have no initializers, so each stays null until it is assigned through its
        /// property or the storage map. Callers such as GetCellBorder must check for null.
        /// </summary>
        private ParagraphSettings _paragraphSettings;
        private CharacterSettings _characterSettings; 
        private TableAreaTableSettings _tableSettings;
        private TableAreaCellSettings _cellSettings;
        private TableAreaRowSettings _rowSettings;

        #endregion
    }
}
