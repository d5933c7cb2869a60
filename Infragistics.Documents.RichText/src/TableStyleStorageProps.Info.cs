namespace Infragistics.Documents.RichText
{
    using Infragistics;


    public sealed partial class TableStyle
    {
        internal static class StorageProps
        {
            /// <summary>
            /// These keys start at 13, one past the base LastIdUsed of 12, so they cannot collide
            /// with the inherited keys in the shared map.
            /// </summary>
            internal const int AreaSpecificSettings = 13;
            internal const int ColumnsInBand = 14;
            internal const int RowsInBand = 15;

            internal class Info : RichTextStyleBase.StorageProps.Info
            {
                /// <summary>
                /// Single shared metadata instance, which TableStyle.PropsInfo returns.
                /// </summary>
                internal static readonly TableStyle.StorageProps.Info Instance = new TableStyle.StorageProps.Info();
                /// <summary>
                /// Gives the resolver an empty TableStyle to merge properties into.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableStyle();
                }

                /// <summary>
                /// The target is cast with as, so a target of another type reaches the resolver as
                /// null.
                /// </summary>
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<TableStyle>(target as TableStyle);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // AreaSpecificSettings uses CopyClone so that copies do not share one mutable
                    // sub-object. The two nullable band counts use CopyValue, and all three
                    // default to null.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<AreaSpecificSettings, TableStyle>(AreaSpecificSettings, "AreaSpecificSettings",
                        i => i._areaSpecificSettings,
                        (i, v) => i.SetField(ref i._areaSpecificSettings, v), null, StoragePropsInfo.CopyMethod.CopyClone),

                    this.CreateProp<int?, TableStyle>(ColumnsInBand, "ColumnsInBand",
                        i => i._columnsInBand,
                        (i, v) => i.SetField(ref i._columnsInBand, v), null, StoragePropsInfo.CopyMethod.CopyValue),

                    this.CreateProp<int?, TableStyle>(RowsInBand, "RowsInBand",
                        i => i._rowsInBand,
                        (i, v) => i.SetField(ref i._rowsInBand, v), null, StoragePropsInfo.CopyMethod.CopyValue)
                    }, map);
                }
            }
        }
    }
}
