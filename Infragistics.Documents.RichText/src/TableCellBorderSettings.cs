/*
 * Holds a table cell's border set. The four edges and the two inside borders come from the base
 * class, and the two diagonal borders are kept in fields here. GetBorder and SetBorder route a
 * BorderSide value to the matching property, so callers can handle any side with one code path.
 * Each diagonal is wired in two places: its public setter passes a StorageProps index to SetField,
 * and the nested Info singleton registers that same index, with a getter, a setter and a clone
 * copy rule, in the shared property map. Info also creates fresh instances and typed resolvers.
 */
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
public sealed class TableCellBorderSettings : TableBorderSettingsBase
{
    #region Instance Fields

        /// <summary>
        /// Read and written both by the public property and by the lambdas registered in
        /// Info.Initialize, so those two paths must keep using this same field.
        /// </summary>
        private RichTextBorder _bottomRightToTopLeft;
        private RichTextBorder _bottomLeftToTopRight;

    #endregion // Instance Fields

    #region Instance Methods 

        #region Internal Methods    
    
    /// <summary>
    /// Returns the one shared Info instance, so all objects of this type use a single property
    /// table instead of building one each.
    /// </summary>
    internal override RichTextObjectBase.StorageProps.Info PropsInfo
    {
        get { return Infragistics.Documents.RichText.TableCellBorderSettings.StorageProps.Info.Instance; }
    }

    /// <summary>
    /// Maps a side to its property; Start, Top, End, Bottom and the two inside sides are inherited.
    /// Any BorderSide not listed falls to default and yields null, the same result as a side whose
    /// border was never assigned, so callers cannot tell those two cases apart.
    /// </summary>
    internal RichTextBorder GetBorder( BorderSide borderSide )
    {
        switch ( borderSide )
        {
            case BorderSide.Start:
                return Start;

            case BorderSide.Top:
                return Top;

            case BorderSide.End:
                return End;

            case BorderSide.Bottom:
                return Bottom;

            case BorderSide.BottomRightToTopLeft:
                return BottomRightToTopLeft;

            case BorderSide.BottomLeftToTopRight:
                return BottomLeftToTopRight;

            case BorderSide.InsideHorizontal:
                return InsideHorizontal;

            case BorderSide.InsideVertical:
                return InsideVertical;

            default:
                return null;
        }
    }

    /// <summary>
    /// Mirror of GetBorder for writes; it goes through the public setters, so each change gets the
    /// same SetField handling as a direct property assignment. A side not covered by the switch is
    /// dropped without an error.
    /// </summary>
    internal void SetBorder( BorderSide borderSide, RichTextBorder value )
    {
        switch ( borderSide )
        {
            case BorderSide.Start:
                this.Start = value;
                break;

            case BorderSide.Top:
                this.Top = value;
                break;

            case BorderSide.End:
                this.End = value;
                break;

            case BorderSide.Bottom:
                this.Bottom = value;
                break;

            case BorderSide.BottomRightToTopLeft:
                this.BottomRightToTopLeft = value;
                break;

            case BorderSide.BottomLeftToTopRight:
                this.BottomLeftToTopRight = value;
                break;

            case BorderSide.InsideHorizontal:
                this.InsideHorizontal = value;
                break;

            case BorderSide.InsideVertical:
                this.InsideVertical = value;
                break;

            default:
                break;
        }
    }

        #endregion // Internal Methods
    
    #endregion // Instance Methods
    
    #region Instance Properties

    /// <summary>
    /// Gets or sets the bottom-right to top-left border.
    /// </summary>
    /// <seealso cref="RichTextBorder"/>
    public RichTextBorder BottomRightToTopLeft
    {
        get { return this._bottomRightToTopLeft; }
        // The StorageProps index passed here is the same key Info.Initialize registers for this
        // field; keep the two in step.
        set { this.SetField( ref this._bottomRightToTopLeft, value, StorageProps.BottomRightToTopLeft ); }
    }

    /// <summary>
    /// Gets or sets the bottom-left to top-right border.
    /// </summary>
    /// <seealso cref="RichTextBorder"/>
    public RichTextBorder BottomLeftToTopRight
    {
        get { return this._bottomLeftToTopRight; }
        set { this.SetField( ref this._bottomLeftToTopRight, value, StorageProps.BottomLeftToTopRight ); }
    }

    #endregion // Instance Properties
    
    #region Nested Types

        #region StorageProps Class
        internal static class StorageProps
        {
            #region Constants

                /// <summary>
                /// Indexes for the two diagonals in the int-keyed map that base.Initialize also
                /// fills, so they must stay distinct from the indexes the base class registers.
                /// </summary>
                internal const int BottomRightToTopLeft = 6;
                internal const int BottomLeftToTopRight = 7;

            #endregion // Constants

            #region Nested Types

                #region Info Class
                internal class Info : TableBorderSettingsBase.StorageProps.Info
            {
                #region Sinlgeton Instance

                    /// <summary>
                    /// Created once, when the class is first used, and handed out by PropsInfo.
                    /// </summary>
                    internal static readonly Info Instance = new Info();

                #endregion // Sinlgeton Instance

                #region Base Class Overrides

                /// <summary>
                /// Returns a new, empty instance of this concrete type.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableCellBorderSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
                {
                    // The as cast gives the resolver null when target is not a
                    // TableCellBorderSettings, instead of throwing.
                    return new PropertyResolver<TableCellBorderSettings>( target as TableCellBorderSettings );
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // Runs first so the inherited border entries are already in the map before the
                    // two diagonal entries are added.
                    base.Initialize(map);

                    // Borders are reference objects, so CopyClone is chosen for them; these setter
                    // lambdas call SetField without a property index, unlike the public setters.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
                    {
                        CreateProp<RichTextBorder, TableCellBorderSettings>(StorageProps.BottomRightToTopLeft, "BottomRightToTopLeft",
                        i => i._bottomRightToTopLeft, (i, v) => i.SetField(ref i._bottomRightToTopLeft, v), null, copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                        CreateProp<RichTextBorder, TableCellBorderSettings>(StorageProps.BottomLeftToTopRight, "BottomLeftToTopRight",
                        i => i._bottomLeftToTopRight, (i, v) => i.SetField(ref i._bottomLeftToTopRight, v), null, copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                    }, map);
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
