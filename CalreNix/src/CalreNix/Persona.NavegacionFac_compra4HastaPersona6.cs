/*
 * Exposes a group of Persona's navigation properties: collections of Fac_compra,
 * Facturas_simpl_cabecera, Facturas_venta, Ped_compra, Ped_venta and Persona items, plus single
 * Persona references. Each collection property creates its collection lazily on first read and
 * hooks a matching Fixup handler to that collection's CollectionChanged event, so later adds and
 * removes go through the handler. Replacing a whole collection is refused while
 * ChangeTracker.ChangeTrackingEnabled is true. Each single-reference setter stores the new value,
 * passes the old value to its Fixup method, and then raises OnNavigationPropertyChanged with the
 * property's name.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    // The class can be handled by binary serialization (Serializable) and by data contract
    // serialization. IsReference=true makes DataContractSerializer write each object once and
    // refer back to it after that. This graph needs that because a Persona can point to other
    // Persona objects, both through single references such as Persona41 and through collections
    // such as Personas131, and cycles would otherwise not serialize. The KnownType list lets the
    // serializer accept instances of these types in places where the declared member type alone
    // would not permit them.
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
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
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Contacto))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties

        // [DataMember] puts the collection into the data contract, while [XmlIgnore] keeps
        // XmlSerializer from writing it. Navigation data therefore travels only through data
        // contract serialization. Fac_compra4 holds Fac_compra items, and every add, remove or
        // reset on it is handed to FixupFac_compra4.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra4
        {
            // Never returns null. A missing backing field is replaced by a new, empty collection
            // before it is returned.
            get
            {
                // The field is null before the first read and after the setter has been given
                // null. In both cases a fresh collection is built here.
                if (_fac_compra4 == null)
                {
                    _fac_compra4 = new TrackableCollection<Fac_compra>();
                    // The handler is attached before the collection is handed out, so even the
                    // first Add made by a caller reaches FixupFac_compra4.
                    _fac_compra4.CollectionChanged += FixupFac_compra4;
                }
                return _fac_compra4;
            }
            // Replaces the whole collection instance. Normal edits should use Add and Remove on
            // the collection returned by get.
            set
            {
                // Assigning the instance already held does nothing. It raises no exception, does
                // not re-subscribe and sends no notification, even while tracking is on.
                if (!ReferenceEquals(_fac_compra4, value))
                {
                    // Swapping the collection is only allowed with tracking switched off. With
                    // tracking on, changes must go through the existing collection so that each
                    // one passes through the handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra4 != null)
                    {
                        // Detaching from the old collection stops later edits to it from reaching
                        // this Persona's handler after it has been replaced.
                        _fac_compra4.CollectionChanged -= FixupFac_compra4;
                    }
                    // Null is accepted. The next get then creates an empty collection in its
                    // place. For example, setting Fac_compra4 to null and then reading it gives a
                    // new collection with Count 0, again wired to FixupFac_compra4.
                    _fac_compra4 = value;
                    if (_fac_compra4 != null)
                    {
                        // Items already in the new collection are not passed to the handler here.
                        // Only changes made after this subscription reach it.
                        _fac_compra4.CollectionChanged += FixupFac_compra4;
                    }
                    // Raised after both the field and the event wiring are updated, so a listener
                    // that reads Fac_compra4 sees the new collection.
                    OnNavigationPropertyChanged("Fac_compra4");
                }
            }
        }
    
        // A second Fac_compra collection, built like Fac_compra4 but with its own field and its
        // own handler. Adding to one does not run the other's Fixup method.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra5
        {
            get
            {
                if (_fac_compra5 == null)
                {
                    _fac_compra5 = new TrackableCollection<Fac_compra>();
                    // Wired to FixupFac_compra5, not FixupFac_compra4. Mixing the handlers up
                    // would route changes to the wrong relationship.
                    _fac_compra5.CollectionChanged += FixupFac_compra5;
                }
                return _fac_compra5;
            }
            set
            {
                // Reassigning the same instance is a no-op, so repeated assignments of the current
                // collection are harmless.
                if (!ReferenceEquals(_fac_compra5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra5 != null)
                    {
                        // Unhooking before the field is overwritten matters. After the assignment,
                        // the old instance is no longer reachable here to detach from.
                        _fac_compra5.CollectionChanged -= FixupFac_compra5;
                    }
                    _fac_compra5 = value;
                    if (_fac_compra5 != null)
                    {
                        _fac_compra5.CollectionChanged += FixupFac_compra5;
                    }
                    OnNavigationPropertyChanged("Fac_compra5");
                }
            }
        }
    
        // First of three Facturas_simpl_cabecera collections. Each one keeps its own field and its
        // own Fixup handler, following the same lazy-create and guarded-replace pattern.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera3
        {
            get
            {
                if (_facturas_simpl_cabecera3 == null)
                {
                    _facturas_simpl_cabecera3 = new TrackableCollection<Facturas_simpl_cabecera>();
                    // Attached once, at creation. The setter detaches and re-attaches on
                    // replacement, so the handler is never registered twice on the same instance.
                    _facturas_simpl_cabecera3.CollectionChanged += FixupFacturas_simpl_cabecera3;
                }
                return _facturas_simpl_cabecera3;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera3, value))
                {
                    // While tracking is enabled, assigning a different collection throws
                    // InvalidOperationException, and the field and the subscriptions are left as
                    // they were.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_cabecera3 != null)
                    {
                        _facturas_simpl_cabecera3.CollectionChanged -= FixupFacturas_simpl_cabecera3;
                    }
                    _facturas_simpl_cabecera3 = value;
                    if (_facturas_simpl_cabecera3 != null)
                    {
                        _facturas_simpl_cabecera3.CollectionChanged += FixupFacturas_simpl_cabecera3;
                    }
                    // The string passed must match the property name exactly, because listeners
                    // compare against it.
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera3");
                }
            }
        }
    
        // Same pattern for Facturas_simpl_cabecera4. Its handler is FixupFacturas_simpl_cabecera4.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera4
        {
            get
            {
                if (_facturas_simpl_cabecera4 == null)
                {
                    _facturas_simpl_cabecera4 = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera4.CollectionChanged += FixupFacturas_simpl_cabecera4;
                }
                return _facturas_simpl_cabecera4;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // With a null old field, as before the first read, there is nothing to detach,
                    // so this step is skipped.
                    if (_facturas_simpl_cabecera4 != null)
                    {
                        _facturas_simpl_cabecera4.CollectionChanged -= FixupFacturas_simpl_cabecera4;
                    }
                    _facturas_simpl_cabecera4 = value;
                    if (_facturas_simpl_cabecera4 != null)
                    {
                        _facturas_simpl_cabecera4.CollectionChanged += FixupFacturas_simpl_cabecera4;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera4");
                }
            }
        }
    
        // Same pattern for Facturas_simpl_cabecera5, with its own field and handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera5
        {
            get
            {
                if (_facturas_simpl_cabecera5 == null)
                {
                    _facturas_simpl_cabecera5 = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera5.CollectionChanged += FixupFacturas_simpl_cabecera5;
                }
                return _facturas_simpl_cabecera5;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_cabecera5 != null)
                    {
                        _facturas_simpl_cabecera5.CollectionChanged -= FixupFacturas_simpl_cabecera5;
                    }
                    // If value is null, the re-subscribe step below is skipped and the getter
                    // rebuilds the collection on its next call.
                    _facturas_simpl_cabecera5 = value;
                    if (_facturas_simpl_cabecera5 != null)
                    {
                        _facturas_simpl_cabecera5.CollectionChanged += FixupFacturas_simpl_cabecera5;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera5");
                }
            }
        }
    
        // Facturas_venta collections begin with Facturas_venta41 and continue with Facturas_venta5
        // and Facturas_venta6. Each is wired to the handler that carries its own suffix.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta41
        {
            get
            {
                if (_facturas_venta41 == null)
                {
                    _facturas_venta41 = new TrackableCollection<Facturas_venta>();
                    // Subscribing here means that code that only reads Facturas_venta41 and then
                    // adds to it still goes through FixupFacturas_venta41.
                    _facturas_venta41.CollectionChanged += FixupFacturas_venta41;
                }
                return _facturas_venta41;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta41, value))
                {
                    // The check runs only after the reference comparison. Assigning the same
                    // instance therefore succeeds even with tracking on, while any different
                    // instance, null included, throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta41 != null)
                    {
                        _facturas_venta41.CollectionChanged -= FixupFacturas_venta41;
                    }
                    _facturas_venta41 = value;
                    if (_facturas_venta41 != null)
                    {
                        _facturas_venta41.CollectionChanged += FixupFacturas_venta41;
                    }
                    OnNavigationPropertyChanged("Facturas_venta41");
                }
            }
        }
    
        // Same pattern for Facturas_venta5.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta5
        {
            get
            {
                if (_facturas_venta5 == null)
                {
                    _facturas_venta5 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta5.CollectionChanged += FixupFacturas_venta5;
                }
                return _facturas_venta5;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta5 != null)
                    {
                        _facturas_venta5.CollectionChanged -= FixupFacturas_venta5;
                    }
                    // After this line, the old collection is detached but not cleared. Its items
                    // stay in it and are not removed from this Persona by this setter.
                    _facturas_venta5 = value;
                    if (_facturas_venta5 != null)
                    {
                        _facturas_venta5.CollectionChanged += FixupFacturas_venta5;
                    }
                    OnNavigationPropertyChanged("Facturas_venta5");
                }
            }
        }
    
        // Same pattern for Facturas_venta6.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta6
        {
            get
            {
                if (_facturas_venta6 == null)
                {
                    _facturas_venta6 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta6.CollectionChanged += FixupFacturas_venta6;
                }
                return _facturas_venta6;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta6, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta6 != null)
                    {
                        _facturas_venta6.CollectionChanged -= FixupFacturas_venta6;
                    }
                    _facturas_venta6 = value;
                    if (_facturas_venta6 != null)
                    {
                        _facturas_venta6.CollectionChanged += FixupFacturas_venta6;
                    }
                    // The notification fires only when the instance actually changes. Edits to
                    // items inside the collection raise no event from this setter.
                    OnNavigationPropertyChanged("Facturas_venta6");
                }
            }
        }
    
        // Ped_compra collections: Ped_compra41, Ped_compra5 and Ped_compra6. Each follows the same
        // lazy-create, guarded-replace pattern with its own handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra41
        {
            get
            {
                if (_ped_compra41 == null)
                {
                    _ped_compra41 = new TrackableCollection<Ped_compra>();
                    // Handler FixupPed_compra41 receives the CollectionChanged events of this
                    // collection only.
                    _ped_compra41.CollectionChanged += FixupPed_compra41;
                }
                return _ped_compra41;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra41, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra41 != null)
                    {
                        _ped_compra41.CollectionChanged -= FixupPed_compra41;
                    }
                    _ped_compra41 = value;
                    if (_ped_compra41 != null)
                    {
                        _ped_compra41.CollectionChanged += FixupPed_compra41;
                    }
                    OnNavigationPropertyChanged("Ped_compra41");
                }
            }
        }
    
        // Same pattern for Ped_compra5.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra5
        {
            get
            {
                if (_ped_compra5 == null)
                {
                    _ped_compra5 = new TrackableCollection<Ped_compra>();
                    _ped_compra5.CollectionChanged += FixupPed_compra5;
                }
                return _ped_compra5;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra5, value))
                {
                    // Example with tracking off: assigning collection B over A detaches A, stores
                    // B, attaches B and raises "Ped_compra5". With tracking on, the same
                    // assignment throws before A is touched.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra5 != null)
                    {
                        _ped_compra5.CollectionChanged -= FixupPed_compra5;
                    }
                    _ped_compra5 = value;
                    if (_ped_compra5 != null)
                    {
                        _ped_compra5.CollectionChanged += FixupPed_compra5;
                    }
                    OnNavigationPropertyChanged("Ped_compra5");
                }
            }
        }
    
        // Same pattern for Ped_compra6.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra6
        {
            get
            {
                if (_ped_compra6 == null)
                {
                    _ped_compra6 = new TrackableCollection<Ped_compra>();
                    _ped_compra6.CollectionChanged += FixupPed_compra6;
                }
                return _ped_compra6;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra6, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra6 != null)
                    {
                        _ped_compra6.CollectionChanged -= FixupPed_compra6;
                    }
                    _ped_compra6 = value;
                    if (_ped_compra6 != null)
                    {
                        _ped_compra6.CollectionChanged += FixupPed_compra6;
                    }
                    OnNavigationPropertyChanged("Ped_compra6");
                }
            }
        }
    
        // Ped_venta collections: Ped_venta41, Ped_venta5 and Ped_venta6. Each has its own Fixup
        // handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta41
        {
            get
            {
                if (_ped_venta41 == null)
                {
                    _ped_venta41 = new TrackableCollection<Ped_venta>();
                    // Without this subscription, items added to Ped_venta41 would bypass
                    // FixupPed_venta41.
                    _ped_venta41.CollectionChanged += FixupPed_venta41;
                }
                return _ped_venta41;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta41, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta41 != null)
                    {
                        _ped_venta41.CollectionChanged -= FixupPed_venta41;
                    }
                    _ped_venta41 = value;
                    if (_ped_venta41 != null)
                    {
                        _ped_venta41.CollectionChanged += FixupPed_venta41;
                    }
                    OnNavigationPropertyChanged("Ped_venta41");
                }
            }
        }
    
        // Same pattern for Ped_venta5.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta5
        {
            get
            {
                if (_ped_venta5 == null)
                {
                    _ped_venta5 = new TrackableCollection<Ped_venta>();
                    _ped_venta5.CollectionChanged += FixupPed_venta5;
                }
                return _ped_venta5;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta5 != null)
                    {
                        _ped_venta5.CollectionChanged -= FixupPed_venta5;
                    }
                    _ped_venta5 = value;
                    if (_ped_venta5 != null)
                    {
                        _ped_venta5.CollectionChanged += FixupPed_venta5;
                    }
                    OnNavigationPropertyChanged("Ped_venta5");
                }
            }
        }
    
        // Same pattern for Ped_venta6.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta6
        {
            get
            {
                if (_ped_venta6 == null)
                {
                    _ped_venta6 = new TrackableCollection<Ped_venta>();
                    _ped_venta6.CollectionChanged += FixupPed_venta6;
                }
                return _ped_venta6;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta6, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta6 != null)
                    {
                        _ped_venta6.CollectionChanged -= FixupPed_venta6;
                    }
                    // Assigning null here and reading the property afterwards yields a new, empty
                    // Ped_venta6 collection rather than null.
                    _ped_venta6 = value;
                    if (_ped_venta6 != null)
                    {
                        _ped_venta6.CollectionChanged += FixupPed_venta6;
                    }
                    OnNavigationPropertyChanged("Ped_venta6");
                }
            }
        }
    
        // Collection of other Persona objects. Because the item type is this same class,
        // serializing it relies on the IsReference setting on the class to handle graphs that loop
        // back to this Persona.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas131
        {
            get
            {
                if (_personas131 == null)
                {
                    _personas131 = new TrackableCollection<Persona>();
                    // FixupPersonas131 handles changes to this Persona-to-Persona collection,
                    // separately from Personas141 and Personas15.
                    _personas131.CollectionChanged += FixupPersonas131;
                }
                return _personas131;
            }
            set
            {
                if (!ReferenceEquals(_personas131, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas131 != null)
                    {
                        _personas131.CollectionChanged -= FixupPersonas131;
                    }
                    _personas131 = value;
                    if (_personas131 != null)
                    {
                        _personas131.CollectionChanged += FixupPersonas131;
                    }
                    OnNavigationPropertyChanged("Personas131");
                }
            }
        }
    
        // A single Persona reference, with no lazy creation. The getter returns the field as is,
        // so it can be null.
        [DataMember]
        [XmlIgnore]
        public Persona Persona41
        {
            get
            {
                return _persona41;
            }
            // Unlike the collection setters, this setter does not check ChangeTrackingEnabled, so
            // the reference can be changed while tracking is on.
            set
            {
                // Assigning the Persona already referenced does nothing: no fixup and no
                // notification.
                if (!ReferenceEquals(_persona41, value))
                {
                    // The old value is captured before the field is overwritten, because
                    // FixupPersona41 is called after the new value is stored and needs the
                    // previous one as its argument.
                    var previousValue = _persona41;
                    _persona41 = value;
                    // Fixup runs before the notification, so listeners see the state after fixup.
                    // Example: changing from A to B sets the field to B, calls FixupPersona41(A,
                    // false), then raises "Persona41". Setting null instead calls
                    // FixupPersona41(A, false) with the field already null.
                    FixupPersona41(previousValue, false);
                    OnNavigationPropertyChanged("Persona41");
                }
            }
        }
    
        // Collection of Persona items, handled by FixupPersonas141.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas141
        {
            get
            {
                if (_personas141 == null)
                {
                    _personas141 = new TrackableCollection<Persona>();
                    _personas141.CollectionChanged += FixupPersonas141;
                }
                return _personas141;
            }
            set
            {
                if (!ReferenceEquals(_personas141, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas141 != null)
                    {
                        _personas141.CollectionChanged -= FixupPersonas141;
                    }
                    _personas141 = value;
                    if (_personas141 != null)
                    {
                        _personas141.CollectionChanged += FixupPersonas141;
                    }
                    OnNavigationPropertyChanged("Personas141");
                }
            }
        }
    
        // Single Persona reference that follows the same store-then-fixup-then-notify order as
        // Persona41, using FixupPersona51.
        [DataMember]
        [XmlIgnore]
        public Persona Persona51
        {
            get
            {
                return _persona51;
            }
            set
            {
                if (!ReferenceEquals(_persona51, value))
                {
                    // The old value is kept so that FixupPersona51 can act on the Persona this one
                    // pointed to before.
                    var previousValue = _persona51;
                    _persona51 = value;
                    FixupPersona51(previousValue, false);
                    OnNavigationPropertyChanged("Persona51");
                }
            }
        }
    
        // Collection of Persona items, handled by FixupPersonas15, with the same lazy creation and
        // tracking guard as the other collections.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas15
        {
            get
            {
                if (_personas15 == null)
                {
                    _personas15 = new TrackableCollection<Persona>();
                    _personas15.CollectionChanged += FixupPersonas15;
                }
                return _personas15;
            }
            set
            {
                if (!ReferenceEquals(_personas15, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas15 != null)
                    {
                        _personas15.CollectionChanged -= FixupPersonas15;
                    }
                    _personas15 = value;
                    if (_personas15 != null)
                    {
                        _personas15.CollectionChanged += FixupPersonas15;
                    }
                    OnNavigationPropertyChanged("Personas15");
                }
            }
        }
    
        // Single Persona reference handled by FixupPersona6, following the same
        // store-then-fixup-then-notify order.
        [DataMember]
        [XmlIgnore]
        public Persona Persona6
        {
            get
            {
                return _persona6;
            }
            set
            {
                if (!ReferenceEquals(_persona6, value))
                {
                    var previousValue = _persona6;
                    _persona6 = value;
                    // The call passes the value captured before the assignment and false, in the
                    // same way as the other reference setters here.
                    FixupPersona6(previousValue, false);
                    OnNavigationPropertyChanged("Persona6");
                }
            }
        }
    
        #endregion
    }
}
