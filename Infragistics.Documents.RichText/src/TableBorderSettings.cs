using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a table border settings.
    /// </summary>
    public sealed class TableBorderSettings : TableBorderSettingsBase
    {
        /// <summary>
        /// Static class to hold Storage Properties information for TableBorderSettings
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// Static class to hold Storage Properties information for TableBorderSettings
            /// </summary>
            internal class Info : TableBorderSettingsBase.StorageProps.Info
            {
                /// <summary>
                /// Singleton instance of storage props info for <see cref="TableBorderSettings"/> class.
                /// </summary>
                internal static readonly TableBorderSettings.StorageProps.Info Instance = new TableBorderSettings.StorageProps.Info();

                /// <summary>
                /// Returns a new instance of TableBorderSettings
                /// </summary>
                /// <returns>Typed object</returns>
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableBorderSettings();
                }

                /// <summary>
                /// Info has no Initialize override. Its map comes from TableBorderSettingsBase,
                /// which adds End, InsideHorizontal, InsideVertical and Start after the entries of
                /// its own base.
                /// </summary>
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<TableBorderSettings>(target as TableBorderSettings);
                }
            }
        }


        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return TableBorderSettings.StorageProps.Info.Instance;
            }
        }

        /// <summary>
        /// Maps a serialization border side to the matching property. Top and Bottom are inherited
        /// from BorderSettingsBase. The two diagonal sides and any unlisted value yield null.
        /// </summary>
        internal RichTextBorder GetBorder(Serialization.BorderSide borderSide)
        {
            switch (borderSide)
            {
                case Serialization.BorderSide.Start:
                    return Start;
                case Serialization.BorderSide.Top:
                    return Top;
                case Serialization.BorderSide.End:
                    return End;
                case Serialization.BorderSide.Bottom:
                    return Bottom;
                case Serialization.BorderSide.InsideHorizontal:
                    return InsideHorizontal;
                case Serialization.BorderSide.InsideVertical:
                    return InsideVertical;
                case Serialization.BorderSide.BottomRightToTopLeft:
                    break;
                case Serialization.BorderSide.BottomLeftToTopRight:
                    break;
                default:
                    return null;
            }

            return null;
        }
    }
}
