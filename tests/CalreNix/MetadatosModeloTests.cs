using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Xunit;

namespace Tests.CalreNix
{
    // Metadatos del modelo SolrelorModel tal como los nombra la cadena de conexión de DataManager.SetDatabase.
    public class MetadatosModeloTests
    {
        [Fact]
        public void Los_metadatos_incrustados_cargan_y_tienen_un_conjunto_por_cada_ObjectSet_del_contexto()
        {
            var ensamblado = typeof(global::CalreNix.Entities).Assembly;
            var ws = new MetadataWorkspace(
                new[] { "res://*/SolrelorModel.csdl", "res://*/SolrelorModel.ssdl", "res://*/SolrelorModel.msl" },
                new[] { ensamblado });

            var contenedor = ws.GetEntityContainer("Entities", DataSpace.CSpace);
            var tipos = contenedor.BaseEntitySets.OfType<EntitySet>().Select(s => s.ElementType.Name).ToList();
            Assert.NotNull(ws.GetEntityContainer("SolrelorModelStoreContainer", DataSpace.SSpace));

            // Cada ObjectSet<T> del contexto necesita en el contenedor un conjunto cuyo tipo se llame como T.
            var sinConjunto = typeof(global::CalreNix.Entities).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition().Name == "ObjectSet`1")
                .Select(p => p.PropertyType.GetGenericArguments()[0].Name)
                .Where(t => !tipos.Contains(t))
                .ToList();
            Assert.Empty(sinConjunto);
        }
    }
}
