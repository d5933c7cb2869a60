/*
 * Keeps both ends of Persona's one-to-many links consistent when one of its child collections
 * changes, and reports each change to Persona's ChangeTracker. Each handler takes a
 * collection-changed event and returns at once while IsDeserializing is set. Otherwise it points
 * the matching Persona reference of each added item at this instance, and clears that reference on
 * each removed item only if it still points here. When change tracking is enabled on this Persona,
 * an added item that is not yet tracking is started first, and each addition or removal is
 * recorded under the collection's name. Numbered handlers pair a numbered collection with the
 * same-numbered reference on the item, so one item type can hang off a Persona through several
 * independent links.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace CalreNix
{
    // Each KnownType entry lets a DataContractSerializer accept that type where a Persona graph
    // holds a value whose declared type is less specific; a value of a type missing from the list
    // makes the serializer throw in such a position.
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
        #region Association Fixup
    
        // Handles a change to Alb_venta3 by keeping each Alb_venta's Persona3 reference in step
        // with membership. Additions are processed before removals, so in a Replace event, which
        // fills both lists, the new item is linked before the old one is unlinked.
        private void FixupAlb_venta3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the event is ignored entirely: no back-reference is set, no
            // item starts tracking and nothing is recorded, so filling the collection during a
            // load is not recorded as additions.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for events that add nothing, such as a plain Remove; an event with
            // both lists null, such as Reset, changes no item at all.
            if (e.NewItems != null)
            {
                // The foreach casts each element to Alb_venta, so an element of another type
                // throws InvalidCastException here, after earlier elements of the same event have
                // already been linked.
                foreach (Alb_venta item in e.NewItems)
                {
                    // The reference is assigned before any tracking check, so it matches the
                    // collection even when this Persona is not tracking.
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item arriving in a tracked Persona is started first, so
                        // both ends of the link are tracking before the addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The literal Alb_venta3 names the collection in the record and is the
                        // same literal used on removal below, so an addition and a later removal
                        // of one item are filed under one name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // The guard keeps a link that has already moved elsewhere: if item.Persona3
                    // now points at another Persona B, removing the item from this A's Alb_venta3
                    // leaves Persona3 equal to B.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the guard above skipped clearing the
                        // reference, and the item's own tracking is not changed on this path.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta3", item);
                    }
                }
            }
        }
    
        // Same pattern as the Alb_venta3 handler but bound to Alb_venta4 and Persona4, so one
        // Alb_venta can sit in both collections of a Persona, each link maintained on its own.
        private void FixupAlb_venta4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    // Example: adding an Alb_venta X to Alb_venta4 of P sets X.Persona4 to P and
                    // leaves X.Persona3 as it was.
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // Removing that X later clears only X.Persona4, and only if it still equals
                    // this Persona.
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta4", item);
                    }
                }
            }
        }
    
        // Links each Articulo added to Articulos through its unnumbered Persona reference and
        // unlinks removed ones, recording both under the Articulos key when this Persona is
        // tracking.
        private void FixupArticulos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // StartTracking is not called again on an item that is already tracking.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // ReferenceEquals compares identity and ignores any Equals override, so two
                    // distinct Persona objects are treated as different owners even if they
                    // compare equal.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        // Handles Articulos1, which maps to the Articulo's Persona1 reference rather than Persona;
        // an Articulo X in both Articulos and Articulos1 of one P ends with X.Persona and
        // X.Persona1 both equal to P.
        private void FixupArticulos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // When this Persona is not tracking, an added Articulo is linked but
                        // neither started nor recorded, so the change leaves no entry in the
                        // tracker.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    // Removal is recorded only on this Persona's tracker; nothing is passed to the
                    // Articulo's own tracker here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }
    
        // Keeps each Articulos_referencia_persona's Persona reference equal to the Persona whose
        // collection holds it, recording under a key spelled like the type name.
        private void FixupArticulos_referencia_persona(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // A multi-item add, such as one event carrying three items, links and records all
                // three in order, with one addition call per item.
                foreach (Articulos_referencia_persona item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_referencia_persona", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulos_referencia_persona item in e.OldItems)
                {
                    // If the removed item's Persona is already null, the guard fails and it stays
                    // null; a removal record is still written when tracking is on.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_referencia_persona", item);
                    }
                }
            }
        }
    
        // First of three handlers for Cargas_descargas, one per reference on that type; this one
        // uses Persona and the Cargas_descargas key.
        private void FixupCargas_descargas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    // Clearing is conditional so that removing an item from this collection does
                    // not detach it from a different Persona it already points to through Persona.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
    
        // Second Cargas_descargas handler, tied to Persona1 and the Cargas_descargas1 key; the
        // item type is shared with the other two, only the reference and key differ.
        private void FixupCargas_descargas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    // Example: one Cargas_descargas C added to Cargas_descargas1 of P and to
                    // Cargas_descargas of Q ends with C.Persona1 equal to P and C.Persona equal to
                    // Q.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are filed under Cargas_descargas1, matching the key of the
                        // addition path above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas1", item);
                    }
                }
            }
        }
    
        // Third Cargas_descargas handler, pairing the Cargas_descargas2 collection with Persona2.
        private void FixupCargas_descargas2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    // An item already re-parented to another Persona through Persona2 keeps that
                    // link; only a reference still pointing here is reset to null.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas2", item);
                    }
                }
            }
        }
    
        // Maintains cartera_vencimientos through the item's Persona reference; the lowercase type
        // name is kept verbatim as the recorded key.
        private void Fixupcartera_vencimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    // An item listed twice in one event is assigned and recorded twice, once per
                    // occurrence.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    // When tracking is off, the only effect of a removal is the conditional reset
                    // of Persona above.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }
    
        // Handles cartera_vencimientos1 through the item's Persona1 reference, independent of the
        // other two cartera_vencimientos links.
        private void Fixupcartera_vencimientos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The nested check runs only inside the tracked branch, so an untracked
                        // Persona never starts tracking on its items.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // Example: if V.Persona1 was set to P by an earlier add to P's
                    // cartera_vencimientos1, removing V from P's cartera_vencimientos1 sets
                    // V.Persona1 to null.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos1", item);
                    }
                }
            }
        }
    
        // Handles cartera_vencimientos2 and the item's Persona2 reference with the same
        // add-then-remove order as the other handlers.
        private void Fixupcartera_vencimientos2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The key cartera_vencimientos2 is the same literal in both calls of this
                        // handler, so one item's addition and removal share a name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos2", item);
                    }
                }
            }
        }
    
        // First of four Contratos_venta handlers; this one ties the Contratos_venta collection to
        // the unnumbered Persona reference.
        private void FixupContratos_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    // Each of the four Contratos_venta handlers sets a different reference on the
                    // same item type, so one contract can point at up to four Persona objects at
                    // once through these links.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        // Ties Contratos_venta1 to the item's Persona1 reference and the Contratos_venta1 key.
        private void FixupContratos_venta1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    // Example: adding K to P's Contratos_venta1 while P tracks and K does not sets
                    // K.Persona1 to P, starts K's tracking and records K under Contratos_venta1.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta1", item);
                    }
                }
            }
        }
    
        // Ties Contratos_venta2 to the item's Persona2 reference and the Contratos_venta2 key.
        private void FixupContratos_venta2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    // Removing an item whose Persona2 points to another Persona changes nothing on
                    // the item; if tracking is on, the record is still written.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta2", item);
                    }
                }
            }
        }
    
        // Ties Contratos_venta3 to Persona3, the last of the four Contratos_venta links handled
        // here.
        private void FixupContratos_venta3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Separate null checks on each list let Add, Remove and Replace events share one code
            // path.
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta3", item);
                    }
                }
            }
        }
    
        // Keeps Copage.Persona in step with the Copages collection; the recorded key is the plural
        // collection name Copages, not the type name Copage.
        private void FixupCopages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        // Keeps Dav.Persona aligned with membership in Davs, recording under the Davs key.
        private void FixupDavs(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Dav item in e.NewItems)
                {
                    // The assignment overwrites any earlier Persona on the Dav, so adding it here
                    // moves that link to this Persona; the earlier owner's Davs collection is not
                    // touched by this handler.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Davs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Dav item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Davs", item);
                    }
                }
            }
        }
    
        // Keeps Dav.Persona1 aligned with membership in Davs1, independent of the Davs link.
        private void FixupDavs1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Dav item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Davs1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Dav item in e.OldItems)
                {
                    // A Dav removed from Davs1 keeps its Persona reference; only Persona1 is
                    // examined and possibly cleared.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Davs1", item);
                    }
                }
            }
        }
    
        // Maintains Doc_transporte through the item's Persona reference, recording under the
        // singular key Doc_transporte.
        private void FixupDoc_transporte(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Doc_transporte item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Doc_transporte", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Doc_transporte item in e.OldItems)
                {
                    // A removed Doc_transporte keeps a Persona that points elsewhere, and keeps
                    // null if it was already null.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Doc_transporte", item);
                    }
                }
            }
        }
    
        // Maintains Documentacions through Documentacion.Persona, with the plural collection name
        // as the key.
        private void FixupDocumentacions(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Documentacion item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Documentacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions", item);
                    }
                }
            }
        }
    
        // Maintains Documentacions1 through Documentacion.Persona1, so a Documentacion can be tied
        // to one Persona here and another through Documentacions.
        private void FixupDocumentacions1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Documentacion item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking is started on the item only while this Persona is tracking;
                        // otherwise the item's tracking state is left as it arrived.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Documentacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions1", item);
                    }
                }
            }
        }
    
        // Keeps Dtos_articulo_persona.Persona equal to the Persona whose collection holds the
        // item, recording under the Dtos_articulo_persona key.
        private void FixupDtos_articulo_persona(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Dtos_articulo_persona item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Dtos_articulo_persona", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Dtos_articulo_persona item in e.OldItems)
                {
                    // Only an item still linked to this exact instance is detached; removing it
                    // does not alter other items in the collection.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Dtos_articulo_persona", item);
                    }
                }
            }
        }
    
        // Keeps Emcs.Persona aligned with the Emcs collection, whose type and key share one name.
        private void FixupEmcs(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Emcs item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Emcs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Emcs item in e.OldItems)
                {
                    // For a Replace event, the item leaving the collection is handled here after
                    // its replacement was linked above.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals reach the tracker only while this Persona is tracking; with
                        // tracking off, the reset of Persona above is the only effect.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Emcs", item);
                    }
                }
            }
        }
    
        #endregion
    }
}
