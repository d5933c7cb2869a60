/*
 * Keeps Persona's collection-valued navigation properties in step with the single-valued
 * references on their members, and reports each membership change to this Persona's change
 * tracker. Each Fixup method has the CollectionChanged handler signature. For each item added, it
 * points the item's matching reference at this Persona. For each item removed, it clears that
 * reference only if it still names this Persona. When this Persona's tracker is enabled, added
 * items have their own tracking started, and both additions and removals are logged under the
 * collection's name. While IsDeserializing is true every handler returns at once, and only the
 * Personas_tarjetas handler also links items to the tracker's ObjectStateChanging event.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CalreNix
{
    // The KnownType attributes name the types a data contract serializer may meet inside a
    // serialized Persona graph. Objects of these types can then be read back where a member's
    // declared type alone does not identify them.
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_liq_lin_part))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Dav))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Doc_transporte))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Etiquetas_palets))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Expediente_tecnico))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Idioma))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Irpf_externos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ivas_grupos_personas))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Maquinas_operaciones))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movs_monedero))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_compra_previo))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Ped_venta_previo))]
    [KnownType(typeof(Persona_certificado_do))]
    [KnownType(typeof(Persona_socio))]
    [KnownType(typeof(Personas_cuentas))]
    [KnownType(typeof(Personas_campos_usuario))]
    [KnownType(typeof(Personas_grupos_comisiones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Personas_contactos))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Personas_imagenes))]
    [KnownType(typeof(Personas_mensajes))]
    [KnownType(typeof(Personas_grupos_contables))]
    [KnownType(typeof(Personas_grupos_dto))]
    [KnownType(typeof(Personas_tipos))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Personas_tarjetas))]
    [KnownType(typeof(Personas_terceros))]
    [KnownType(typeof(Tipos_cyc))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Previsione))]
    [KnownType(typeof(Procesos_tiquets))]
    [KnownType(typeof(Productore))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Proyectos_personas))]
    [KnownType(typeof(Relacion_personas))]
    [KnownType(typeof(Rendimientos_industriales))]
    [KnownType(typeof(Representante_visita))]
    [KnownType(typeof(Retencione))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspaso))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Usuario_persona))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Personas_grupos_articulos))]
    [KnownType(typeof(Firmas_digitales_docs))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Contacto))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        // Handles changes to Personas11, whose members are other Persona objects. The reference
        // paired with this collection is Persona2, not Personas11: adding B to A.Personas11 sets
        // B.Persona2 to A and logs B under "Personas11".
        private void FixupPersonas11(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler touches neither items nor tracker, so
            // nothing is re-pointed or logged as a change.
            if (IsDeserializing)
            {
                return;
            }

            // NewItems is null for a removal-only event and for a Reset. After a Reset both lists
            // are null, so no reference is changed at all.
            if (e.NewItems != null)
            {
                // The typed foreach casts each element of the non-generic list. An element that is
                // not a Persona throws InvalidCastException, and a null element fails at the
                // assignment below.
                foreach (Persona item in e.NewItems)
                {
                    // The assignment happens even if the item already named another Persona, which
                    // moves that reference over to this one.
                    item.Persona2 = this;
                    // With tracking off, the back-reference is still set but no change is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item's own tracking is started before the addition is logged, so its
                        // later edits are tracked as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas11", item);
                    }
                }
            }

            // Removals run after additions, so in an event carrying both lists the new items are
            // fixed up first.
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Clearing only when the reference still equals this Persona keeps an item
                    // that was already reassigned elsewhere from losing its new owner.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }

                    // The removal is logged whatever the reference check found, as long as this
                    // Persona is tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas11", item);
                    }
                }
            }
        }
        // Same fixup for Personas12, paired with the Persona3 reference: adding B to A.Personas12
        // sets B.Persona3 to A, and removing it clears B.Persona3 only if it is still A.
        private void FixupPersonas12(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Nothing is fixed up or recorded while the object graph is being deserialized.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Persona3 on the added Persona is the inverse of this collection. Without
                    // this line the two sides would disagree.
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas12", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // An item whose Persona3 now points at a different Persona keeps that value.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas12", item);
                    }
                }
            }
        }
        // Fixup for Personas_tarjetas, paired with the item's Persona reference. Unlike the other
        // handlers here, it also subscribes each added item's HandleCascadeDelete to this
        // Persona's ChangeTracker.ObjectStateChanging event, so state changes that tracker reports
        // reach every current member.
        private void FixupPersonas_tarjetas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_tarjetas item in e.NewItems)
                {
                    // Sets the item's Persona reference to this Persona, so that reference and the
                    // collection agree.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The logged name matches the collection property, which here has the same
                        // name as the item type.
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_tarjetas", item);
                    }
                    // The subscription sits outside the tracking check, so it is made even when
                    // tracking is off. An item added twice gets two subscriptions, and each later
                    // removal detaches one of them.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_tarjetas item in e.OldItems)
                {
                    // Only a reference that still names this Persona is cleared.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_tarjetas", item);
                    }
                    // Detaching on removal stops a removed item from receiving this Persona's
                    // state changes. This happens whether or not its reference was cleared above.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        // Fixup for Personas_terceros, paired with the item's Persona reference. A second
        // collection of the same item type, Personas_terceros1, is handled separately with a
        // different reference.
        private void FixupPersonas_terceros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_terceros item in e.NewItems)
                {
                    // Adding to this collection sets Persona, never Persona1.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The item is logged under "Personas_terceros", keeping it apart from
                        // entries of the sibling collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_terceros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_terceros item in e.OldItems)
                {
                    // The check uses reference identity, so a different Persona instance is never
                    // treated as this one.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_terceros", item);
                    }
                }
            }
        }
        // Fixup for Personas_terceros1, paired with Persona1. Because each collection owns its own
        // reference, one Personas_terceros item can belong to A.Personas_terceros and
        // B.Personas_terceros1 at the same time, with Persona equal to A and Persona1 equal to B.
        private void FixupPersonas_terceros1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_terceros item in e.NewItems)
                {
                    // Only Persona1 changes here; the item's Persona reference is left as it was.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_terceros1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_terceros item in e.OldItems)
                {
                    // Removing from this collection never touches Persona, even when Persona is
                    // this same Persona.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_terceros1", item);
                    }
                }
            }
        }
        // Fixup for Personas13, another self-referencing collection, paired with Persona4: adding
        // B to A.Personas13 sets B.Persona4 to A.
        private void FixupPersonas13(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // The added Persona's Persona4 now names this Persona.
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas13", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Persona4 is cleared only while it still points back here.
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas13", item);
                    }
                }
            }
        }
        // Fixup for Personas14, paired with Persona5: adding B to A.Personas14 sets B.Persona5 to
        // A. The collection number and the reference number differ by one throughout this
        // self-referencing group.
        private void FixupPersonas14(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Gives the added Persona its inverse Persona5 link.
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas14", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // A Persona5 already moved to another owner survives this removal.
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded under "Personas14", the collection's name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas14", item);
                    }
                }
            }
        }
        // Fixup for the first of five Plantilla_alb_liq_per_sec_camp collections on Persona. This
        // one is paired with the item's Persona reference; the ones suffixed 1 to 4 are paired
        // with Persona1 to Persona4 in turn.
        private void FixupPlantilla_alb_liq_per_sec_camp(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    // Only the Persona reference of the added item is set; its Persona1 to
                    // Persona4 keep their values.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The collection name is the key the tracker uses to tell these five
                        // collections apart.
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    // The reference is cleared only if this Persona still owns it.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }
        // Fixup for Plantilla_alb_liq_per_sec_camp1, paired with Persona1. The same item can also
        // appear in the other four collections through its other references.
        private void FixupPlantilla_alb_liq_per_sec_camp1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    // Assigns Persona1, the inverse of this collection.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    // Persona1 is left alone if it has already been pointed at another Persona.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under the suffixed name "Plantilla_alb_liq_per_sec_camp1".
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp1", item);
                    }
                }
            }
        }
        // Fixup for Plantilla_alb_liq_per_sec_camp2, paired with Persona2 on each item.
        private void FixupPlantilla_alb_liq_per_sec_camp2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    // Sets Persona2 on the added item to this Persona.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Starts the item's tracking only when this Persona tracks and the item
                        // does not yet.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    // A reassigned Persona2 is kept; only a link back to this Persona is cleared.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp2", item);
                    }
                }
            }
        }
        // Fixup for Plantilla_alb_liq_per_sec_camp3, paired with Persona3 on each item.
        private void FixupPlantilla_alb_liq_per_sec_camp3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    // Persona3 now names this Persona, matching the collection the item was added
                    // to.
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    // Persona3 is cleared only when it still names this Persona.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp3", item);
                    }
                }
            }
        }
        // Fixup for Plantilla_alb_liq_per_sec_camp4, the last of the five, paired with Persona4 on
        // each item.
        private void FixupPlantilla_alb_liq_per_sec_camp4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    // Sets Persona4, the inverse reference for this collection.
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logged under "Plantilla_alb_liq_per_sec_camp4" so the tracker can map it
                        // back to this collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp4", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    // Only a Persona4 that still names this Persona is reset to null.
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp4", item);
                    }
                }
            }
        }
        // Fixup for Plantillas_calidad, paired with each item's Persona reference. It has the same
        // add-then-remove flow as the other handlers, with no cascade subscription.
        private void FixupPlantillas_calidad(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantillas_calidad item in e.NewItems)
                {
                    // Points the item's Persona at this Persona.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_calidad", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantillas_calidad item in e.OldItems)
                {
                    // A Persona reference set to another owner is not disturbed by removal from
                    // this collection.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_calidad", item);
                    }
                }
            }
        }
        // Fixup for Pres_venta, the first of four Pres_venta collections on Persona. This one is
        // paired with the item's Persona reference; Pres_venta1 to Pres_venta3 use Persona1 to
        // Persona3.
        private void FixupPres_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // Only the Persona reference changes; the item's other three Persona
                    // references are untouched.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // Persona is cleared only if it still names this Persona.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
        // Fixup for Pres_venta1, paired with Persona1: adding P to A.Pres_venta1 sets P.Persona1
        // to A.
        private void FixupPres_venta1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // Assigns Persona1 on the added item.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // A Persona1 already pointing elsewhere is kept.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta1", item);
                    }
                }
            }
        }
        // Fixup for Pres_venta2, paired with Persona2 on each item.
        private void FixupPres_venta2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // Sets Persona2 on the added item to this Persona.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // Only a Persona2 still pointing here is cleared.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta2", item);
                    }
                }
            }
        }
        // Fixup for Pres_venta3, paired with Persona3 on each item.
        private void FixupPres_venta3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // Persona3 on the item now names this Persona.
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // Persona3 is reset only while it still names this Persona.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is logged under "Pres_venta3", separate from the other three
                        // Pres_venta collections.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta3", item);
                    }
                }
            }
        }
        // Fixup for Previsiones_lineas, paired with each item's Persona reference.
        private void FixupPrevisiones_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    // Links the added item back through its Persona reference.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    // A reference moved to another Persona is left in place.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones_lineas", item);
                    }
                }
            }
        }
        // Fixup for Previsiones, whose items are Previsione objects, paired with each item's
        // Persona reference. Previsiones1 and Previsiones2 pair with Persona1 and Persona2.
        private void FixupPrevisiones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Previsione item in e.NewItems)
                {
                    // Only the item's Persona reference is set here.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under the collection name "Previsiones", which differs from the
                        // item type name Previsione.
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Previsione item in e.OldItems)
                {
                    // The item's Persona is cleared only if it still names this Persona.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones", item);
                    }
                }
            }
        }
        // Fixup for Previsiones1, paired with Persona1 on each Previsione.
        private void FixupPrevisiones1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Previsione item in e.NewItems)
                {
                    // Assigns Persona1 on the added Previsione.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Previsione item in e.OldItems)
                {
                    // Persona1 is kept when it already names another Persona.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones1", item);
                    }
                }
            }
        }
        // Fixup for Previsiones2, paired with Persona2 on each Previsione.
        private void FixupPrevisiones2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Previsione item in e.NewItems)
                {
                    // Sets Persona2 on the added Previsione to this Persona.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Previsione item in e.OldItems)
                {
                    // Only a Persona2 still pointing here is reset to null.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones2", item);
                    }
                }
            }
        }
        // Fixup for Procesos_tiquets, paired with each item's Persona reference. It follows the
        // same order as the other handlers: return while deserializing, handle added items, then
        // removed ones.
        private void FixupProcesos_tiquets(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Procesos_tiquets item in e.NewItems)
                {
                    // Points the added item's Persona at this Persona.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logged under "Procesos_tiquets" after the item's own tracking has been
                        // started.
                        ChangeTracker.RecordAdditionToCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Procesos_tiquets item in e.OldItems)
                {
                    // The reference is cleared only when it still names this Persona, so an item
                    // already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whenever this Persona is tracking, whatever the
                        // check above found.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Procesos_tiquets", item);
                    }
                }
            }
        }
    }
}
