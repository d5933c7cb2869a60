/*
 * Builds the property metadata for the local data source description once and caches it in a
 * static dictionary. It then registers a constructor and that dictionary under the name
 * LocalDataSource. Register calls EnsureMetadata first, so the first call fills the dictionary and
 * later calls reuse it.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class LocalDataSourceDescriptionMetadata
    {
        /// <summary>
        /// Stays null until the first Register call, then holds one dictionary shared by every
        /// later registration.
        /// </summary>
        static Dictionary<string, string> _metadata; 

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base entries are added first, so a key repeated below overwrites the inherited
            // entry.
            BaseDataSourceDescriptionMetadata.FillMetadata(context, metadata);
            metadata["DataSourceRef"] = "(w:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LocalDataSource", () =>
            {
                return new LocalDataSourceDescription();
            });
            // Runs after EnsureMetadata, so the dictionary passed here is already filled and never
            // null.
            context.Register("LocalDataSource", _metadata);
        }

    }
}
