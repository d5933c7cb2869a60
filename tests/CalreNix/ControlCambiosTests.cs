/*
 * Tests for the entity change tracker, using an N43 file and its type 11 records and a TPV ticket.
 * They cover state transitions, keeping the first original value, and the add/remove lists of a
 * collection. They also check fix-up of the back reference and foreign key, cascade delete, the
 * reset done by AcceptChanges, key immutability, and AceptaFKs. Most tests call AcceptChanges
 * first so the entity starts Unchanged with tracking on, as if it had just been loaded.
 */
using System;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Reglas del registro de cambios de las entidades, a través de un fichero N43 y sus registros 11
    // y de un tiquet del TPV.
    public class ControlCambiosTests
    {
        /// <summary>
        /// AcceptChanges leaves the file Unchanged and tracked, so later edits are recorded as they
        /// would be on a loaded entity.
        /// </summary>
        private static N43Files FicheroGuardado(long id)
        {
            var fichero = new N43Files { Id = id, FileName = "extracto.n43" };
            fichero.AcceptChanges();
            return fichero;
        }

        [Fact]
        public void Cambiar_un_valor_con_seguimiento_marca_modificado_y_guarda_el_primer_original()
        {
            var reg = new N43FilesRegs11 { Id = 1, Fk_id_cab = 7, Entidad = "2100" };
            reg.AcceptChanges();

            reg.Fk_id_cab = 9;
            // After two changes the original stays 7, the value before the first change, not 9.
            reg.Fk_id_cab = 10;

            Assert.Equal(ObjectState.Modified, reg.ChangeTracker.State);
            Assert.Equal(7L, reg.ChangeTracker.OriginalValues["Fk_id_cab"]);
        }

        [Fact]
        public void Sin_seguimiento_los_cambios_no_tocan_el_estado()
        {
            var nuevo = new N43FilesRegs11();
            nuevo.Entidad = "2100";
            // A new entity stays Added when a property changes.
            Assert.Equal(ObjectState.Added, nuevo.ChangeTracker.State);

            var guardado = new N43FilesRegs11 { Id = 2 };
            guardado.AcceptChanges();
            // With tracking stopped, a later change neither moves the state nor records an
            // original value.
            guardado.StopTracking();
            guardado.Fk_id_cab = 5;

            Assert.Equal(ObjectState.Unchanged, guardado.ChangeTracker.State);
            Assert.Empty(guardado.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Anadir_a_una_coleccion_enlaza_el_registro_y_quitarlo_anula_el_alta()
        {
            var fichero = FicheroGuardado(7);
            var reg = new N43FilesRegs11 { Id = 3 };

            // Adding sets the child's back reference and copies the parent Id 7 into its foreign
            // key. It also turns tracking on for the child and lists the child under the
            // collection's property name.
            fichero.N43FilesRegs11.Add(reg);

            Assert.Same(fichero, reg.N43Files);
            Assert.Equal(7L, reg.Fk_id_cab);
            Assert.True(reg.ChangeTracker.ChangeTrackingEnabled);
            Assert.Contains(reg, fichero.ChangeTracker.ObjectsAddedToCollectionProperties["N43FilesRegs11"]);

            // Removing a child that was only added cancels the add, so both lists end up empty and
            // no removal is recorded.
            fichero.N43FilesRegs11.Remove(reg);

            Assert.Null(reg.N43Files);
            Assert.Empty(fichero.ChangeTracker.ObjectsAddedToCollectionProperties);
            Assert.Empty(fichero.ChangeTracker.ObjectsRemovedFromCollectionProperties);
        }

        [Fact]
        public void Quitar_un_registro_guardado_anota_la_baja_y_volver_a_anadirlo_la_anula()
        {
            var fichero = new N43Files { Id = 8 };
            var reg = new N43FilesRegs11 { Id = 4 };
            fichero.N43FilesRegs11.Add(reg);
            fichero.AcceptChanges();
            // Both are accepted so the record counts as a saved member of the collection.
            reg.AcceptChanges();

            fichero.N43FilesRegs11.Remove(reg);
            Assert.Contains(reg, fichero.ChangeTracker.ObjectsRemovedFromCollectionProperties["N43FilesRegs11"]);

            // Adding the removed record back cancels the removal and does not list it as added.
            fichero.N43FilesRegs11.Add(reg);
            Assert.Empty(fichero.ChangeTracker.ObjectsRemovedFromCollectionProperties);
            Assert.Empty(fichero.ChangeTracker.ObjectsAddedToCollectionProperties);
        }

        [Fact]
        public void Borrar_el_fichero_borra_sus_registros_en_cascada()
        {
            var fichero = new N43Files { Id = 9 };
            var reg = new N43FilesRegs11 { Id = 5 };
            fichero.N43FilesRegs11.Add(reg);
            fichero.AcceptChanges();
            reg.AcceptChanges();

            // Deleting the parent marks the child Deleted as well and empties the collection.
            fichero.MarkAsDeleted();

            Assert.Equal(ObjectState.Deleted, fichero.ChangeTracker.State);
            Assert.Equal(ObjectState.Deleted, reg.ChangeTracker.State);
            Assert.Empty(fichero.N43FilesRegs11);
        }

        [Fact]
        public void Aceptar_los_cambios_deja_la_entidad_sin_cambios_y_olvida_los_originales()
        {
            var fichero = FicheroGuardado(10);
            fichero.FileName = "otro.n43";
            fichero.N43FilesRegs11.Add(new N43FilesRegs11 { Id = 6 });

            // Accepting also clears the pending added child and keeps tracking enabled.
            fichero.AcceptChanges();

            Assert.Equal(ObjectState.Unchanged, fichero.ChangeTracker.State);
            Assert.Empty(fichero.ChangeTracker.OriginalValues);
            Assert.Empty(fichero.ChangeTracker.ObjectsAddedToCollectionProperties);
            Assert.True(fichero.ChangeTracker.ChangeTrackingEnabled);
        }

        [Fact]
        public void La_clave_solo_cambia_sin_seguimiento_o_en_una_entidad_nueva()
        {
            var nuevo = new N43Files();
            // MarkAsAdded lets the key be set. A tracked Unchanged entity throws
            // InvalidOperationException instead.
            nuevo.MarkAsAdded();
            nuevo.Id = 11;
            Assert.Equal(11L, nuevo.Id);

            var guardado = FicheroGuardado(12);
            Assert.Throws<InvalidOperationException>(() => guardado.Id = 13);
        }

        [Fact]
        public void Aceptar_las_claves_de_un_ticket_sin_lineas_ni_pagos_leidos_guarda_sus_claves_sin_cambios()
        {
            var ticket = new Facturas_simpl_cabecera { Serie = "T", Numero = 1, Fk_cliente = "430001", Fk_centro = 2 };
            ticket.AcceptChanges();
            ticket.Fk_cliente = "430002";

            // The current foreign key values are kept, not the originals, the originals are
            // cleared and tracking stays on, even though no lines or payments were loaded.
            ticket.AceptaFKs();

            Assert.Equal("430002", ticket.Fk_cliente);
            Assert.Equal(2, ticket.Fk_centro);
            Assert.Empty(ticket.ChangeTracker.OriginalValues);
            Assert.True(ticket.ChangeTracker.ChangeTrackingEnabled);
        }
    }
}
