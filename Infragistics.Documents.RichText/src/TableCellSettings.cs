/*
 * Holds the per-cell settings of a table cell: header links, border resolution options, column
 * span, text flow, preferred width, vertical merge, and two flags that can be true, false or
 * unset. The flags are packed as bits in two bytes, _flags and _nonNullFlags, which the base-class
 * GetFlag and SetFlag read and update together; every other setting sits in its own field and is
 * written through SetField. Border lookups go to the inherited Borders object, and table-area
 * decisions go to SerializationUtilities. The nested Info singleton registers each setting, plus
 * the two raw flag bytes, in an int-keyed property map with copy rules and resolution defaults.
 */
using System;
using System.Text;
using Collections = System.Collections.ObjectModel;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
public sealed class TableCellSettings : TableCellSettingsBase
{


    #region Instance Fields

        #region Instance Field Declarations

        /// <summary>
        /// Together with _nonNullFlags, stores one bool? per InternalFlags bit; both bytes are
        /// handed to the base GetFlag and SetFlag as a pair and must be updated together.
        /// </summary>
        private InternalFlags _flags;
        private InternalFlags _nonNullFlags;

        #region Properties

        private string _associatedHeaderCellIds;
        /// <summary>
        /// Not nullable, unlike most settings here; it starts at the enum's zero value, and Info
        /// registers None as its resolution default.
        /// </summary>
        private TableCellBorderResolutionFlags _borderResolutionFlags; 
        private int? _columnSpan;
        private LineFlowDirection? _flowDirection;
        private TableExtent? _preferredWidth;
        private TableCellVerticalMerge? _verticalMerge;	

        #endregion // Properties

        #endregion // Instance Field Declarations

    #endregion // Instance Fields

    #region Instance Properties

    #region Public Properties 

    #region Static

    #region Flags

    #region FitText
    /// <summary>
    /// Kept as a bit in the flag bytes rather than in a field; null is allowed, and because SetFlag
    /// gets this StorageProps index, an actual change is reported through OnPropertyChanged.
    /// </summary>
    public bool? FitText
    {
        get { return this.GetFlag( InternalFlags.FitText ); }
        set { this.SetFlag( InternalFlags.FitText, value, StorageProps.FitText ); }
    }
    #endregion // FitText

    #region HideMark
    public bool? HideMark
    {
        get { return this.GetFlag( InternalFlags.HideMark ); }
        set { this.SetFlag( InternalFlags.HideMark, value, StorageProps.HideMark ); }
    }
    #endregion // HideMark

    #endregion // Flags

    #endregion // Static

    #region Dynamic

    #region AssociatedHeaderCells
    public string AssociatedHeaderCellIds
    {
        get { return this._associatedHeaderCellIds; }
        set { this.SetField( ref this._associatedHeaderCellIds, value, StorageProps.AssociatedHeaderCellIds ); }
    }
    #endregion // AssociatedHeaderCells

    #region BorderResolutionFlags
    public TableCellBorderResolutionFlags BorderResolutionFlags
    {
        get { return this._borderResolutionFlags; }
        set { this.SetField( ref this._borderResolutionFlags, value, StorageProps.BorderResolutionFlags ); }
    }
    #endregion // BorderResolutionFlags

    #region ColumnSpan
    public int? ColumnSpan
    {
        get { return this._columnSpan; }
        set
        {
            // The comparison is lifted for int?: null < 1 is false, so null clears the span, while
            // 0 or -3 throw and 1 or more pass. The setter registered in Info.Initialize calls
            // SetField directly and does not run this check.
            if ( value < 1 )
                throw new ArgumentOutOfRangeException( "ColumnSpan", Utilities.GetString("LE_ArgumentException_MustBePositive") );

            this.SetField( ref this._columnSpan, value, StorageProps.ColumnSpan );
        }
    }
    #endregion // ColumnSpan	

        #region FlowDirection
    public LineFlowDirection? FlowDirection
    {
        get { return this._flowDirection; }
        set { this.SetField( ref this._flowDirection, value, StorageProps.FlowDirection ); }
    }
    #endregion // FlowDirection	

    #region PreferredWidth
    public TableExtent? PreferredWidth
    {
        get { return this._preferredWidth; }
        set { this.SetField( ref this._preferredWidth, value, StorageProps.PreferredWidth ); }
    }
    #endregion // PreferredWidth	    

    #region VerticalMerge
    public TableCellVerticalMerge? VerticalMerge
    {
        get { return this._verticalMerge; }
        set { this.SetField( ref this._verticalMerge, value, StorageProps.VerticalMerge ); }
    }
    #endregion // VerticalMerge

    #endregion // Dynamic    

    #endregion // Public Properties

    #region Internal Properties

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return Infragistics.Documents.RichText.TableCellSettings.StorageProps.Info.Instance; }
        }
    #endregion // Internal Properties
    #endregion // Instance Properties

    #region Instance Methods

        #region Internal Methods

            #region GetBorder
    internal RichTextBorder GetBorder( BorderSide borderSide )
    {
        // A cell with no Borders object reports null for every side instead of throwing.
        if ( this.Borders == null )
            return null;

        return this.Borders.GetBorder( borderSide );
    }
            #endregion // GetBorder

            #region ShouldIgnoreTableAreaCellSettings
    internal bool ShouldIgnoreTableAreaCellSettings( BorderSide borderSide )
    {
        // The result depends only on the side and this cell's BorderResolutionFlags; the rule
        // itself lives in SerializationUtilities.
        return SerializationUtilities.ShouldIgnoreTableAreaCellSettings( borderSide, this.BorderResolutionFlags );
    }
            #endregion // ShouldIgnoreTableAreaCellSettings

        #endregion // Internal Methods

        #region Private Methods

            #region GetFlag
    private bool? GetFlag( InternalFlags flag )
    {
        // Widens the two enum bytes for the base GetFlag, which derives this bit's bool? from both
        // of them.
        return base.GetFlag( ( byte )flag, (byte)this._flags, (byte)this._nonNullFlags );

    }
            #endregion // GetFlag

            #region SetFlag
    private bool SetFlag( InternalFlags flag, bool? value, int? notificationPropIndex = null )
    {
        // The base SetFlag works on ulong references, so the bytes are copied to locals and
        // written back only when something changed.
        ulong _flags = (byte)this._flags;
        ulong _nonNullFlags = (byte)this._nonNullFlags;

        bool? oldVal;
        bool wasChanged = this.SetFlag( (ulong)flag, ref _flags, ref _nonNullFlags, out oldVal, value );
        if ( wasChanged )
        {
            // Narrowing back to byte keeps the low eight bits, and every InternalFlags member lies
            // within them.
            this._flags = (InternalFlags) (byte) _flags;
            this._nonNullFlags = (InternalFlags) (byte) _nonNullFlags;

            // The setters in Info call this without an index, so changes made through the property
            // map skip OnPropertyChanged; the public properties pass one.
            if (notificationPropIndex != null)
                this.OnPropertyChanged(notificationPropIndex.Value, oldVal);
        }

        // Returned so the registered setter lambdas can report whether the value changed.
        return wasChanged;
    }

            #endregion // SetFlag

        #endregion // Private Methods

    #endregion // Instance Methods 

    #region Nested Types

        #region Constants

    /// <summary>
    /// Bit positions inside _flags and _nonNullFlags; both are stored as bytes, so a new flag needs
    /// an unused bit below 0x100.
    /// </summary>
    [Flags]
    private enum InternalFlags : byte
    {
        FitText = 0x1,
        HideMark = 0x2,
            }


        #endregion // Constants

        #region StorageProps Class
        internal static class StorageProps
        {
            #region Constants

            /// <summary>
            /// Indexes 7 to 16 key this type's entries in the map that base.Initialize also fills.
            /// </summary>
            internal const int AssociatedHeaderCellIds = 7;
            internal const int BorderResolutionFlags = 8;
            internal const int ColumnSpan = 9;
            internal const int FitText = 10;
            internal const int FlowDirection = 11;
            internal const int HideMark = 12;
            internal const int PreferredWidth = 13;
            internal const int VerticalMerge = 14;

            /// <summary>
            /// Extra indexes that expose the raw flag bytes; they are read-only through the map.
            /// </summary>
            internal const int Flags = 15;
            internal const int NonNullFlags = 16;

            #endregion // Constants

            #region Nested Types

            #region Info Class
            internal class Info : TableCellSettingsBase.StorageProps.Info
        {
            #region Sinlgeton Instance

                /// <summary>
                /// Created once and returned by PropsInfo.
                /// </summary>
                internal static readonly Info Instance = new Info();

            #endregion // Sinlgeton Instance

            #region Base Class Overrides

            internal override RichTextObjectBase CreateNew()
            {
                return new TableCellSettings();
            }

            internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
            {
                // The as cast passes null to the resolver when target is not a TableCellSettings.
                return new PropertyResolver<TableCellSettings>( target as TableCellSettings );
            }

            protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
            {
                // Runs first so the inherited entries are in the map before these are added.
                base.Initialize(map);

                // Each resolutionDefault is passed on to the base CreateProp; here ColumnSpan gets
                // 1, VerticalMerge and BorderResolutionFlags get None, and AssociatedHeaderCellIds
                // gets null. FitText and HideMark infer TValue as bool? from their getters and
                // take the helper's CopyValue default. The two raw byte entries throw
                // InvalidOperationException on set and use CopyMethod.None.
                StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
                {
                    CreateProp<string>(StorageProps.AssociatedHeaderCellIds, "AssociatedHeaderCellIds",
                    i => i._associatedHeaderCellIds, ( i, v ) => i.SetField( ref i._associatedHeaderCellIds, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue, resolutionDefault: null),

                    CreateProp<TableCellBorderResolutionFlags>(StorageProps.BorderResolutionFlags, "BorderResolutionFlags",
                    i => i._borderResolutionFlags, ( i, v ) => i.SetField( ref i._borderResolutionFlags, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue, resolutionDefault: TableCellBorderResolutionFlags.None),

                    CreateProp<int?>(StorageProps.ColumnSpan, "ColumnSpan",
                    i => i._columnSpan, ( i, v ) => i.SetField( ref i._columnSpan, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue, resolutionDefault: 1),

                    CreateProp(StorageProps.FitText, "FitText",
                    i => i.GetFlag( InternalFlags.FitText ), ( i, v ) => i.SetFlag( InternalFlags.FitText, v )),

                    CreateProp<LineFlowDirection?>(StorageProps.FlowDirection, "FlowDirection",
                    i => i._flowDirection, ( i, v ) => i.SetField( ref i._flowDirection, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue),

                    CreateProp(StorageProps.HideMark, "HideMark",
                    i => i.GetFlag( InternalFlags.HideMark ), ( i, v ) => i.SetFlag( InternalFlags.HideMark, v )),

                    CreateProp<TableExtent?>(StorageProps.PreferredWidth, "PreferredWidth",
                    i => i._preferredWidth, ( i, v ) => i.SetField( ref i._preferredWidth, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue),

                    CreateProp<TableCellVerticalMerge?>(StorageProps.VerticalMerge, "VerticalMerge",
                    i => i._verticalMerge, ( i, v ) => i.SetField( ref i._verticalMerge, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue, resolutionDefault: TableCellVerticalMerge.None),

                    CreateProp<byte>(StorageProps.Flags, "Flags",
                    i => (byte)i._flags, ( i, v ) => { throw new InvalidOperationException(); }, copyMethod: StoragePropsInfo.CopyMethod.None ),

                    CreateProp<byte>(StorageProps.NonNullFlags, "NonNullFlags",
                    i => (byte)i._nonNullFlags, ( i, v ) => { throw new InvalidOperationException(); }, copyMethod: StoragePropsInfo.CopyMethod.None )
                }, map);
            
            }

            /// <summary>
            /// Fixes the owner type to TableCellSettings and reorders the arguments into the base
            /// order, so callers name only what differs. An omitted resolutionDefault is
            /// default(TValue), which is null for the nullable and string types used here.
            /// </summary>
            private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name, 
                Func<TableCellSettings, TValue> getter, Func<TableCellSettings, TValue, bool> setter,
                StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
            {
                return CreateProp<TValue, TableCellSettings>(prop, name, getter, setter, resolutionDefault, copyMethod);
            }

            #endregion // Base Class Overrides
        } 
            #endregion // Info Class

            #endregion // Nested Types
        }
        #endregion // StorageProps Class

        #endregion // Nested Types


}

}
