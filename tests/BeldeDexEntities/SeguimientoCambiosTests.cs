/*
 * Tests the self-tracking behavior of the user-permission entities. Editing scalars changes state,
 * and collection and reference changes fix up the other side of each relationship and its foreign
 * key. Added and removed children are recorded per collection name. The tests also cover a fixed
 * key, cascade delete and a DataContractSerializer round trip. The order used throughout is to
 * build the graph, mark every entity unchanged, then edit.
 */
extern alias beldedex;

using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;
using beldedex::BeldeDexEntities;

namespace Tests.BeldeDexEntities
{
    // Permisos de un usuario por aplicación, empresa y menú: lo que las propias entidades anotan y
    // enlazan al editarlos (como hace la ficha de usuarios antes de GuardaUsuarioEmpresas).
    public class SeguimientoCambiosTests
    {
        // Un usuario tal como llega de la base de datos: sin cambios y con el seguimiento activo.
        static App_Usuario Cargado(int id, string usuario)
        {
            // Properties are set before MarkAsUnchangedMELNOLIX, so they count as loaded values
            // and not as edits.
            var app = new App_Usuario { Id_App_Usuario = id, Id_usuario = usuario, Aplicacion = "Agrocoop" };
            app.MarkAsUnchangedMELNOLIX();
            return app;
        }

        [Fact]
        public void DarPermisoDeEmpresaYMenuQuedaAnotadoParaGuardar()
        {
            var app = Cargado(5, "ana");
            var empresa = new App_Empresa { Codigo_empresa = "01" };
            var menu = new App_Us_Empresa { Menu = "mnuAlbaranes", Añadir = true };

            // A scalar edit moves the user from Unchanged to Modified.
            app.Administrador = true;
            app.App_Empresas.Add(empresa);
            empresa.App_Us_Empresas.Add(menu);

            Assert.Equal("Modified", app.ChangeTracker.State.ToString());
            // Adding to the collection sets the back reference and copies the key 5 into the
            // foreign key.
            Assert.Same(app, empresa.App_Usuarios);
            Assert.Equal(5, empresa.Id_App_Usuario);
            Assert.Same(empresa, menu.App_Empresas);
            // Las nuevas siguen en Added y con el seguimiento activo, y el alta queda anotada.
            Assert.Equal("Added", empresa.ChangeTracker.State.ToString());
            Assert.True(menu.ChangeTracker.ChangeTrackingEnabled);
            // Additions are recorded under the collection's property name.
            Assert.Equal(new object[] { empresa }, app.ChangeTracker.ObjectsAddedToCollectionProperties["App_Empresas"]);
        }

        [Fact]
        public void LaClaveNoCambiaEnUnUsuarioCargado()
        {
            var app = Cargado(5, "ana");

            // Assigning the same key value is allowed; a different one throws and leaves the state
            // Unchanged.
            app.Id_App_Usuario = 5;
            Assert.Throws<InvalidOperationException>(() => app.Id_App_Usuario = 6);
            Assert.Equal("Unchanged", app.ChangeTracker.State.ToString());
        }

        [Fact]
        public void QuitarUnaEmpresaAnotaLaBajaYSuelta()
        {
            // The graph is built before tracking starts, so the link is not recorded as an
            // addition.
            var app = new App_Usuario { Id_App_Usuario = 5 };
            var empresa = new App_Empresa { Id_App_Emp = 9 };
            app.App_Empresas.Add(empresa);
            app.MarkAsUnchangedMELNOLIX();
            empresa.MarkAsUnchangedMELNOLIX();

            // Removal clears the back reference and records the removal, but does not modify the
            // owner's own state.
            app.App_Empresas.Remove(empresa);

            Assert.Null(empresa.App_Usuarios);
            Assert.Equal(new object[] { empresa }, app.ChangeTracker.ObjectsRemovedFromCollectionProperties["App_Empresas"]);
            Assert.Equal("Unchanged", app.ChangeTracker.State.ToString());

            // Volver a añadirla sólo anula la baja.
            app.App_Empresas.Add(empresa);
            // Both records are empty, not left with an empty list under the key.
            Assert.Empty(app.ChangeTracker.ObjectsRemovedFromCollectionProperties);
            Assert.Empty(app.ChangeTracker.ObjectsAddedToCollectionProperties);
        }

        [Fact]
        public void PasarUnaEmpresaAOtroUsuarioGuardaElAnteriorHastaQueVuelve()
        {
            var ana = Cargado(5, "ana");
            var pep = Cargado(7, "pep");
            var empresa = new App_Empresa { Id_App_Emp = 9 };
            ana.App_Empresas.Add(empresa);
            empresa.MarkAsUnchangedMELNOLIX();

            // Reassigning the reference moves the company from ana's collection into pep's, and
            // its foreign key follows to 7.
            empresa.App_Usuarios = pep;

            Assert.DoesNotContain(empresa, ana.App_Empresas);
            Assert.Contains(empresa, pep.App_Empresas);
            Assert.Equal(7, empresa.Id_App_Usuario);
            // Original values keep the first loaded values, ana and 5.
            Assert.Same(ana, empresa.ChangeTracker.OriginalValues["App_Usuarios"]);
            Assert.Equal(5, empresa.ChangeTracker.OriginalValues["Id_App_Usuario"]);

            empresa.App_Usuarios = ana;
            // Returning to the original value removes that original-value entry.
            Assert.False(empresa.ChangeTracker.OriginalValues.ContainsKey("App_Usuarios"));
        }

        [Fact]
        public void CambiarLaClaveAjenaSueltaLaReferenciaQueNoCoincide()
        {
            var ana = Cargado(5, "ana");
            // The company is new and not marked unchanged, so its foreign key stays editable.
            var empresa = new App_Empresa();
            ana.App_Empresas.Add(empresa);

            empresa.Id_App_Usuario = 5;
            Assert.Same(ana, empresa.App_Usuarios);

            // 8 no longer matches ana's key 5, so the reference is dropped and the company leaves
            // ana's collection.
            empresa.Id_App_Usuario = 8;
            Assert.Null(empresa.App_Usuarios);
            Assert.DoesNotContain(empresa, ana.App_Empresas);
        }

        [Fact]
        public void BorrarUnUsuarioBorraEnCascadaSusEmpresasYMenus()
        {
            // El grafo se arma antes de activar el seguimiento, como al leerlo de la base de datos.
            var app = new App_Usuario { Id_App_Usuario = 5 };
            var empresa = new App_Empresa { Id_App_Emp = 9 };
            var menu = new App_Us_Empresa { Id_App_Us_Emp = 3 };
            app.App_Empresas.Add(empresa);
            empresa.App_Us_Empresas.Add(menu);
            // Each entity is marked separately; tracking is not switched on for the whole graph at
            // once.
            app.MarkAsUnchangedMELNOLIX();
            empresa.MarkAsUnchangedMELNOLIX();
            menu.MarkAsUnchangedMELNOLIX();

            // Deleting the user cascades to its company and from there to the menu.
            app.MarkAsDeletedMELNOLIX();

            Assert.Equal("Deleted", app.ChangeTracker.State.ToString());
            Assert.Equal("Deleted", empresa.ChangeTracker.State.ToString());
            Assert.Equal("Deleted", menu.ChangeTracker.State.ToString());
            // Deleted children are detached: the collections are emptied and the references
            // cleared.
            Assert.Empty(app.App_Empresas);
            Assert.Null(menu.App_Empresas);
            // Las bajas quedan anotadas: así las encuentra ApplyChanges para borrarlas.
            Assert.Contains(empresa, app.ChangeTracker.ObjectsRemovedFromCollectionProperties["App_Empresas"]);
            Assert.Contains(menu, empresa.ChangeTracker.ObjectsRemovedFromCollectionProperties["App_Us_Empresas"]);
        }

        [Fact]
        public void ElUsuarioYSusAplicacionesSeEnlazanPorIdUsuario()
        {
            // Usuario and App_Usuario are linked by the string Id_usuario, not by a numeric key.
            var usuario = new Usuario { Id_usuario = "ana" };
            var app = new App_Usuario { Id_App_Usuario = 5, Aplicacion = "Agrocoop" };

            app.Usuarios = usuario;

            Assert.Contains(app, usuario.App_Usuarios);
            Assert.Equal("ana", app.Id_usuario);

            // Otro Id_usuario ya no es ese usuario.
            app.Id_usuario = "ANA";
            // The key comparison is case-sensitive, so "ANA" does not match "ana" and the link is
            // dropped on both sides.
            Assert.Null(app.Usuarios);
            Assert.Empty(usuario.App_Usuarios);
        }

        [Fact]
        public void ElGrafoViajaPorElServicioYLlegaConElSeguimientoActivo()
        {
            var app = Cargado(5, "ana");
            var empresa = new App_Empresa { Id_App_Emp = 9, Codigo_empresa = "01" };
            app.App_Empresas.Add(empresa);
            app.Supervisor = true;

            // Serializing and deserializing in memory reproduces what a service call does to the
            // graph.
            var serializer = new DataContractSerializer(typeof(App_Usuario));
            App_Usuario copia;
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, app);
                ms.Position = 0;
                copia = (App_Usuario)serializer.ReadObject(ms);
            }

            // The Modified state and the tracking flag survive the round trip.
            Assert.Equal("Modified", copia.ChangeTracker.State.ToString());
            Assert.True(copia.ChangeTracker.ChangeTrackingEnabled);
            var empresaCopia = Assert.Single(copia.App_Empresas);
            // The back reference points at the deserialized user itself.
            Assert.Same(copia, empresaCopia.App_Usuarios);
            Assert.Equal("01", empresaCopia.Codigo_empresa);
            // The recorded addition is the same instance as the deserialized collection element,
            // not a second copy.
            Assert.Same(empresaCopia, Assert.Single(copia.ChangeTracker.ObjectsAddedToCollectionProperties["App_Empresas"]));
        }
    }
}
