/*
 * Stores the four optional margins of a table cell, each an Extent? that may be null. Public
 * setters pass a StorageProps index to SetField, and the nested Info singleton registers those
 * same indexes with getters, setters and a value copy rule, so the shared property machinery can
 * read, write and copy each margin by number.
 */
namespace Infragistics.Documents.RichText
{
public class TableCellMargins : RichTextSettingsBase
{
    #region Instance Fields

        private Extent? _bottom;
        private Extent? _end;
        private Extent? _start;
        private Extent? _top;

    #endregion // Instance Fields

    #region Instance Methods 
    
        #region Internal Methods
    
    /// <summary>
    /// Hands back the single shared Info, so every margins object uses one property table.
    /// </summary>
    internal override RichTextObjectBase.StorageProps.Info PropsInfo
    {
        get { return Infragistics.Documents.RichText.TableCellMargins.StorageProps.Info.Instance; }
    }

        #endregion // Internal Methods    
    
        #region Public Methods

    /// <summary>
    /// Lists the margins in start, top, end, bottom order, not in field order. A null margin
    /// formats as an empty string, so with only Top set the text reads "Start = , Top = ..., End =
    /// , Bottom = ".
    /// </summary>
    public override string ToString()
    {
        return string.Format( "Start = {0}, Top = {1}, End = {2}, Bottom = {3}", this._start, this._top, this._end, this._bottom );
    }

        #endregion // Public Methods

    #endregion // Instance Methods
    
    #region Instance Properties

    public Extent? Bottom
    {
        get { return this._bottom; }
        // Each setter hands SetField the index that Info.Initialize registers for the same field;
        // the two must match.
        set { this.SetField( ref this._bottom, value, StorageProps.Bottom ); }
    }

    public Extent? End
    {
        get { return this._end; }
        set { this.SetField( ref this._end, value, StorageProps.End ); }
    }

    public Extent? Start
    {
        get { return this._start; }
        set { this.SetField( ref this._start, value, StorageProps.Start ); }
    }

    public Extent? Top
    {
        get { return this._top; }
        set { this.SetField( ref this._top, value, StorageProps.Top ); }
    }

    #endregion // Instance Properties


    #region StorageProps Class
    internal static class StorageProps
    {
        #region Constants

            /// <summary>
            /// Indexes 0 to 3 key this type's entries in the property map. Info here derives
            /// straight from the root Info, not from another settings Info.
            /// </summary>
            internal const int Bottom = 0;
            internal const int End = 1;
            internal const int Start = 2;
            internal const int Top = 3;

        #endregion // Constants

        #region Nested Types

            #region Info Class
            internal class Info : RichTextObjectBase.StorageProps.Info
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
                return new TableCellMargins();
            }

            internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
            {
                // The as cast passes null to the resolver when target is some other type.
                return new PropertyResolver<TableCellMargins>( target as TableCellMargins );
            }

            protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
            {
                // Base entries go in first, then the four margins are added to the same map.
                base.Initialize(map);

                // Extent? is a value type, so CopyValue copies it directly; unlike the public
                // setters, these lambdas call SetField with no property index.
                StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
                    {
                        CreateProp<Extent?, TableCellMargins>( StorageProps.Bottom, "Bottom", 
                        i => i._bottom, ( i, v ) => i.SetField( ref i._bottom, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue ),

                        CreateProp<Extent?, TableCellMargins>( StorageProps.End, "End", 
                        i => i._end, ( i, v ) => i.SetField( ref i._end, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue ),

                        CreateProp<Extent?, TableCellMargins>( StorageProps.Start, "Start", 
                        i => i._start, ( i, v ) => i.SetField( ref i._start, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue ),

                        CreateProp<Extent?, TableCellMargins>( StorageProps.Top, "Top", 
                        i => i._top, ( i, v ) => i.SetField( ref i._top, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyValue ),
                    }, map);
            }
            #endregion // Base Class Overrides
        } 
            #endregion // Info Class

        #endregion // Nested Types
    }
    #endregion // StorageProps Class

}

}
