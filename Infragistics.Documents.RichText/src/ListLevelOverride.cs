/*
 * Holds one list-level override made of a level number, an optional replacement level definition
 * and an optional start number, with each setter writing its field through SetField along with
 * that property's StorageProps index. The nested StorageProps.Info singleton registers the same
 * three fields in a property map, with getter and setter lambdas, so base-class code can create,
 * resolve and copy instances without knowing the concrete type. The index constants and the map
 * entries must stay in step.
 */
namespace Infragistics.Documents.RichText
{
    #region Using directives

    using Infragistics.Documents.RichText.Serialization;
    using Infragistics.Documents.RichText.Serialization.Docx;
    using Infragistics.Documents.RichText.Serialization.Wordml;

    using Storage = RichTextObjectBase.StorageProps.Info;

    #endregion // Using directives

    /// <summary>
    /// Defines the definition for a list that overrides an existing definition.
    /// </summary>
    public class ListLevelOverride : RichTextObjectBase
    {
        #region Member Variables

        /// <summary>
        /// Matched against ListLevelDefinition.Level by ListLevelOverrideCollection's indexer to
        /// find the override for a given level.
        /// </summary>
        private int _level;
        private ListLevelDefinition _levelDefinition;
        /// <summary>
        /// Nullable so that "no start override" (null) is distinct from an explicit start of 0.
        /// </summary>
        private int? _startOverride;
        #endregion // Member Variables

        #region Overrides

        #region PropsInfo

        /// <summary>
        /// Every instance shares the one Info singleton that describes its storable properties.
        /// </summary>
        internal override Storage PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropsInfo

        #endregion // Overrides

        #region Properties

        #region Public

        #region Level

        /// <summary>
        /// Gets or sets the value that associates this override with a <see cref="ListLevelDefinition"/>
        /// </summary>
        public int Level
        {
            get { return _level; }
            // The index passed here is the same constant that Initialize registers for this field.
            set { this.SetField(ref _level, value, (int)StorageProps.Level); }
        }
        #endregion //Level

        #region LevelDefinition

        /// <summary>
        /// Gets or sets the definition for the level being overridden.
        /// </summary>
        public ListLevelDefinition LevelDefinition
        {
            get { return _levelDefinition; }
            set { this.SetField(ref _levelDefinition, value, (int)StorageProps.LevelDefinition); }
        }
        #endregion //LevelDefinition

        #region StartOverride

        /// <summary>
        /// Gets or sets the value to use as the start for numbered lists which overrides 
        /// the definition
        /// </summary>
        public int? StartOverride
        {
            get { return _startOverride; }
            set { this.SetField(ref _startOverride, value, (int)StorageProps.StartOverride); }
        }
        #endregion //StartOverride
        #endregion // Public

        #endregion // Properties

        #region StorageProps

        internal static class StorageProps
        {
            #region Constants

            /// <summary>
            /// These values identify each property in both the setters and the map. Each must stay
            /// unique within this class.
            /// </summary>
            internal const int Level = 0;
            internal const int LevelDefinition = 1;
            internal const int StartOverride = 2;

            #endregion // Constants

            #region Info

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                // singleton instance.
                internal static readonly ListLevelOverride.StorageProps.Info Instance = new Info();

                /// <summary>
                /// Gives the generic storage code a blank instance of this concrete type.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new ListLevelOverride();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // A direct cast, so a target of any other type throws InvalidCastException
                    // here.
                    return new RichTextObjectBase.PropertyResolver<ListLevelOverride>((ListLevelOverride)target);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // The base entries are added first, and this class then appends its three
                    // entries to the same map.
                    base.Initialize(map);

                    // LevelDefinition is registered with CopyClone, so copying an override clones
                    // its level definition instead of sharing it. The two value-typed fields use
                    // the default copy method.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<int, ListLevelOverride>(Level, "Level", i => i._level, (i,v) => i.SetField(ref i._level, v)),
                        this.CreateProp<ListLevelDefinition, ListLevelOverride>(LevelDefinition, "LevelDefinition", i => i._levelDefinition, (i,v) => i.SetField(ref i._levelDefinition, v), copyMethod:StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<int?, ListLevelOverride>(StartOverride, "StartOverride", i => i._startOverride, (i,v) => i.SetField(ref i._startOverride, v)),
                        }, map);
                }
            }

            #endregion // Info
        }

        #endregion // StorageProps
    }
}
