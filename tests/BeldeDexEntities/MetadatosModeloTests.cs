/*
 * Loads the model's embedded metadata resources and compares them by reflection with
 * MelnolixEntities and the entity classes. Every ObjectSet property needs an EntitySet of the same
 * name typed as its class, plus a mapping. Every declared property and navigation property must
 * exist on the class, with value-type nullability matching the metadata.
 */
extern alias beldedex;

using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using beldedex::BeldeDexEntities;

namespace Tests.BeldeDexEntities
{
    // Los metadatos que nombra la cadena de conexión (res://*/BeldeDexModel.csdl|ssdl|msl) frente a
    // lo que piden MelnolixEntities y las entidades: Entity Framework enlaza por nombre cada conjunto,
    // entidad y propiedad.
    public class MetadatosModeloTests
    {
        /// <summary>
        /// Reads a manifest resource of the entities assembly by exact name. It fails if the
        /// resource is missing and disposes the stream once loaded.
        /// </summary>
        static XDocument Recurso(string nombre)
        {
            using (var s = typeof(App_Usuario).Assembly.GetManifestResourceStream(nombre))
            {
                Assert.NotNull(s);
                return XDocument.Load(s);
            }
        }

        [Fact]
        public void CadaConjuntoDelContextoTieneSuEntidadYSuMapeo()
        {
            var csdl = Recurso("BeldeDexModel.csdl");
            var msl = Recurso("BeldeDexModel.msl");
            // The EDM namespace is taken from the root element, so lookups follow whatever schema
            // version the file declares.
            XNamespace edm = csdl.Root.Name.Namespace;
            var contenedor = csdl.Root.Element(edm + "EntityContainer");
            Assert.Equal("MelnolixEntities", (string)contenedor.Attribute("Name"));

            var contexto = typeof(App_Usuario).Assembly.GetType("BeldeDexEntities.MelnolixEntities");
            // Sets are found as generic properties whose type name starts with ObjectSet. Adding
            // or removing one means changing the expected 8.
            var conjuntos = contexto.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.Name.StartsWith("ObjectSet")).ToList();
            Assert.Equal(8, conjuntos.Count);
            foreach (var conjunto in conjuntos)
            {
                var clr = conjunto.PropertyType.GetGenericArguments()[0];
                // Single fails both when the set is missing and when its name is repeated.
                var set = contenedor.Elements(edm + "EntitySet").Single(e => (string)e.Attribute("Name") == conjunto.Name);
                Assert.Equal("BeldeDexModel." + clr.Name, (string)set.Attribute("EntityType"));
                Assert.Contains(msl.Descendants(), e => e.Name.LocalName == "EntitySetMapping" && (string)e.Attribute("Name") == conjunto.Name);

                var tipo = csdl.Root.Elements(edm + "EntityType").Single(e => (string)e.Attribute("Name") == clr.Name);
                foreach (var p in tipo.Elements(edm + "Property"))
                {
                    var propiedad = clr.GetProperty((string)p.Attribute("Name"));
                    Assert.True(propiedad != null, clr.Name + "." + (string)p.Attribute("Name"));
                    // A missing Nullable attribute counts as nullable.
                    bool anulable = (string)p.Attribute("Nullable") != "false";
                    // Only value types are checked, because a reference-type property can hold
                    // null either way.
                    if (propiedad.PropertyType.IsValueType)
                    {
                        // Example: Nullable="false" on an int property passes, while the same on
                        // int? fails.
                        Assert.True(anulable == (Nullable.GetUnderlyingType(propiedad.PropertyType) != null), clr.Name + "." + propiedad.Name);
                    }
                }
                foreach (var n in tipo.Elements(edm + "NavigationProperty"))
                {
                    Assert.NotNull(clr.GetProperty((string)n.Attribute("Name")));
                }
            }
        }
    }
}
