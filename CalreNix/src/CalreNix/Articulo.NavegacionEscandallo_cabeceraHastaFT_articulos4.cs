/*
 * Gives each Articulo seventeen collection navigation properties that link it to escandallo
 * headers, lines and operation components, purchase, simplified and sales invoice lines, farm
 * crops and plots, and FT_articulos rows. Each property is backed by a private field that its
 * getter fills lazily with an empty TrackableCollection and wires to a matching Fixup handler
 * through CollectionChanged. Each setter swaps the whole collection: it ignores the same instance,
 * refuses a new one while ChangeTracker.ChangeTrackingEnabled is true, moves the handler from the
 * old collection to the new one, and then calls OnNavigationPropertyChanged. All seventeen are
 * data-contract members that XmlSerializer skips.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    // Serializable admits the type to binary formatters, and IsReference=true makes the
    // data-contract serializer write each Articulo once and refer back to it by id, so an object
    // met twice or through a cycle is not duplicated. Each KnownType entry lets that serializer
    // accept the listed runtime type in the graph when the declared member type does not name it;
    // a type missing from the list fails to deserialize when it appears.
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Actualizacion_tarifas_articulo))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Art_almazara))]
    [KnownType(typeof(Art_bodega))]
    [KnownType(typeof(Art_fruta_dulce))]
    [KnownType(typeof(Art_fruta_seca))]
    [KnownType(typeof(Art_huerta))]
    [KnownType(typeof(Art_suministros))]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_grupos_dto))]
    [KnownType(typeof(Articulos_tipos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Calibres_grupos))]
    [KnownType(typeof(Articulos_campos_usuario))]
    [KnownType(typeof(Cat_fitosanitarios))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Codigos_arancelarios))]
    [KnownType(typeof(Articulos_codigos_barras))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Articulos_desc_idioma))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Articulos_imagenes))]
    [KnownType(typeof(Articulos_impuestos))]
    [KnownType(typeof(Ivas_grupos_articulos))]
    [KnownType(typeof(Articulos_kits))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Denom_origen_variedad))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(Escandallo_oper_comp))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Fincas_cultivos))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liq_plantillas_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op_operaciones_comp))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Palets_lineas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_compra_previo_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Personas_terceros_articulos))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Precios_campañas_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Primas_articulo_maquina))]
    [KnownType(typeof(Articulos_grupos_comisiones))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Op_lotes_cargados))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Ofertas_lineas))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Ps_calidad_lineas))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_venta))]
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Properties
    
        #region Navigation Properties
    
        // Serialized as a data member but excluded from XmlSerializer output by XmlIgnore, so an
        // XML-serialized Articulo carries none of its escandallo headers.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_cabecera> Escandallo_cabecera
        {
            // The getter never returns null, so callers can add to the collection at once without
            // creating it first.
            get
            {
                // On the first read the field is still null and a collection is built here. For
                // example, two reads in a row return the same instance, and the handler is
                // attached only on the first one.
                if (_escandallo_cabecera == null)
                {
                    _escandallo_cabecera = new TrackableCollection<Escandallo_cabecera>();
                    // The subscription is made at creation so that every add or remove on the new
                    // collection reaches FixupEscandallo_cabecera from the very first change.
                    _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                }
                return _escandallo_cabecera;
            }
            // The setter replaces the whole collection, and is the only path shown that exchanges
            // one collection instance for another rather than changing its contents.
            set
            {
                // Assigning the instance already held does nothing: no exception, no
                // resubscription and no change notification. This also keeps the property from
                // attaching its handler twice to the same collection.
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    // With tracking on, swapping the whole collection is refused, so changes must
                    // be made through Add and Remove on the existing instance. The check runs
                    // before any field changes, so a refused assignment leaves the old collection
                    // and its subscription in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_escandallo_cabecera != null)
                    {
                        // The handler is detached from the outgoing collection first; otherwise
                        // later edits to that detached collection would still call
                        // FixupEscandallo_cabecera on this Articulo.
                        _escandallo_cabecera.CollectionChanged -= FixupEscandallo_cabecera;
                    }
                    // Null is accepted here; the field then stays null until the next read, when
                    // the getter builds a fresh empty collection with its handler.
                    _escandallo_cabecera = value;
                    // Only a non-null incoming collection can be subscribed, which is why this
                    // check repeats the one made for the outgoing collection.
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                    }
                    // Notification is raised only after the field and its subscription are both
                    // updated, so any listener sees the new collection already wired.
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        // Holds the collection behind Escandallo_cabecera; it stays null until first read or
        // assignment.
        private TrackableCollection<Escandallo_cabecera> _escandallo_cabecera;
    
        // Same lazy pattern for escandallo lines, with its own backing field and its own handler,
        // FixupEscandallo_linea, independent of the header collection above.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_linea> Escandallo_linea
        {
            get
            {
                if (_escandallo_linea == null)
                {
                    _escandallo_linea = new TrackableCollection<Escandallo_linea>();
                    // Each property subscribes a handler of its own, so a change to this
                    // collection never reaches the handler of another property.
                    _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                }
                return _escandallo_linea;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_linea, value))
                {
                    // For example, with tracking enabled, assigning a new list to Escandallo_linea
                    // throws here even if the new list is empty, and the current collection is
                    // kept.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_escandallo_linea != null)
                    {
                        _escandallo_linea.CollectionChanged -= FixupEscandallo_linea;
                    }
                    // Between the unsubscribe above and the subscribe below, the field holds the
                    // incoming value, which may be null.
                    _escandallo_linea = value;
                    if (_escandallo_linea != null)
                    {
                        _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                    }
                    // The property name passed here matches the property exactly, which is what a
                    // listener must compare against.
                    OnNavigationPropertyChanged("Escandallo_linea");
                }
            }
        }
        private TrackableCollection<Escandallo_linea> _escandallo_linea;
    
        // Escandallo operation components follow the same rules: lazy creation on read,
        // same-instance assignments ignored, replacement refused while tracking is on.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_oper_comp> Escandallo_oper_comp
        {
            get
            {
                if (_escandallo_oper_comp == null)
                {
                    _escandallo_oper_comp = new TrackableCollection<Escandallo_oper_comp>();
                    // The handler is attached once, at creation; later reads take the non-null
                    // path and return the field unchanged.
                    _escandallo_oper_comp.CollectionChanged += FixupEscandallo_oper_comp;
                }
                return _escandallo_oper_comp;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_oper_comp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_escandallo_oper_comp != null)
                    {
                        // Detaching before reassigning keeps each collection subscribed to this
                        // property at most once at any time.
                        _escandallo_oper_comp.CollectionChanged -= FixupEscandallo_oper_comp;
                    }
                    _escandallo_oper_comp = value;
                    if (_escandallo_oper_comp != null)
                    {
                        _escandallo_oper_comp.CollectionChanged += FixupEscandallo_oper_comp;
                    }
                    // Raised only when the reference actually changed, because an identical
                    // instance is filtered out at the top of the setter.
                    OnNavigationPropertyChanged("Escandallo_oper_comp");
                }
            }
        }
        private TrackableCollection<Escandallo_oper_comp> _escandallo_oper_comp;
    
        // The first of three properties that all hold Fac_compra_lineas; each has its own field
        // and its own handler, so the same line type sits in three separate collections on one
        // Articulo.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    // FixupFac_compra_lineas is tied only to this first collection; the two
                    // numbered siblings below use FixupFac_compra_lineas1 and
                    // FixupFac_compra_lineas2.
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Like the other setters, this throws before touching the field, so a
                        // failed assignment has no side effects on the subscription.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged -= FixupFac_compra_lineas;
                    }
                    _fac_compra_lineas = value;
                    if (_fac_compra_lineas != null)
                    {
                        _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;
    
        // Second Fac_compra_lineas collection, kept apart from the first; adding a line here does
        // not place it in Fac_compra_lineas or Fac_compra_lineas2.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas1
        {
            get
            {
                if (_fac_compra_lineas1 == null)
                {
                    _fac_compra_lineas1 = new TrackableCollection<Fac_compra_lineas>();
                    // The handler differs from the unnumbered property's, so changes here are
                    // routed to FixupFac_compra_lineas1 alone.
                    _fac_compra_lineas1.CollectionChanged += FixupFac_compra_lineas1;
                }
                return _fac_compra_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas1 != null)
                    {
                        _fac_compra_lineas1.CollectionChanged -= FixupFac_compra_lineas1;
                    }
                    _fac_compra_lineas1 = value;
                    if (_fac_compra_lineas1 != null)
                    {
                        _fac_compra_lineas1.CollectionChanged += FixupFac_compra_lineas1;
                    }
                    // The notification names Fac_compra_lineas1, letting listeners tell this
                    // collection apart from its siblings of the same element type.
                    OnNavigationPropertyChanged("Fac_compra_lineas1");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas1;
    
        // Third Fac_compra_lineas collection, with its own field, handler and notification name.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas2
        {
            get
            {
                if (_fac_compra_lineas2 == null)
                {
                    _fac_compra_lineas2 = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas2.CollectionChanged += FixupFac_compra_lineas2;
                }
                return _fac_compra_lineas2;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas2 != null)
                    {
                        _fac_compra_lineas2.CollectionChanged -= FixupFac_compra_lineas2;
                    }
                    // Assigning null here clears the field; a later read yields a new empty
                    // collection subscribed to FixupFac_compra_lineas2.
                    _fac_compra_lineas2 = value;
                    if (_fac_compra_lineas2 != null)
                    {
                        _fac_compra_lineas2.CollectionChanged += FixupFac_compra_lineas2;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas2");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas2;
    
        // Simplified invoice lines, the first of two collections of the same line type, each with
        // a separate field and handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                if (_facturas_simpl_lineas == null)
                {
                    _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                    // Subscribed once, when the empty collection is first created by a read.
                    _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                }
                return _facturas_simpl_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Replacing this collection while tracking is enabled is refused here;
                        // edit its contents instead.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged -= FixupFacturas_simpl_lineas;
                    }
                    _facturas_simpl_lineas = value;
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;
    
        // Second simplified invoice line collection; its contents are independent of
        // Facturas_simpl_lineas.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas1
        {
            get
            {
                if (_facturas_simpl_lineas1 == null)
                {
                    _facturas_simpl_lineas1 = new TrackableCollection<Facturas_simpl_lineas>();
                    // FixupFacturas_simpl_lineas1 receives only this collection's changes.
                    _facturas_simpl_lineas1.CollectionChanged += FixupFacturas_simpl_lineas1;
                }
                return _facturas_simpl_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_lineas1 != null)
                    {
                        _facturas_simpl_lineas1.CollectionChanged -= FixupFacturas_simpl_lineas1;
                    }
                    // The order detach, assign, attach, notify is the same as in every other
                    // setter here, and each step relies on the one before it.
                    _facturas_simpl_lineas1 = value;
                    if (_facturas_simpl_lineas1 != null)
                    {
                        _facturas_simpl_lineas1.CollectionChanged += FixupFacturas_simpl_lineas1;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas1");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas1;
    
        // Sales invoice lines, first of two collections holding Facturas_venta_lineas.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                if (_facturas_venta_lineas == null)
                {
                    _facturas_venta_lineas = new TrackableCollection<Facturas_venta_lineas>();
                    // The handler is bound here, so an add made right after the first read is
                    // already seen by FixupFacturas_venta_lineas.
                    _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                }
                return _facturas_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_lineas != null)
                    {
                        // Unsubscribes the old instance so that later edits to it no longer affect
                        // this Articulo.
                        _facturas_venta_lineas.CollectionChanged -= FixupFacturas_venta_lineas;
                    }
                    _facturas_venta_lineas = value;
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas;
    
        // Second sales invoice line collection, separate from Facturas_venta_lineas in field,
        // handler and notification name.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas1
        {
            get
            {
                if (_facturas_venta_lineas1 == null)
                {
                    _facturas_venta_lineas1 = new TrackableCollection<Facturas_venta_lineas>();
                    _facturas_venta_lineas1.CollectionChanged += FixupFacturas_venta_lineas1;
                }
                return _facturas_venta_lineas1;
            }
            set
            {
                // For example, assigning the collection just returned by this getter takes this
                // false branch and does nothing.
                if (!ReferenceEquals(_facturas_venta_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_lineas1 != null)
                    {
                        _facturas_venta_lineas1.CollectionChanged -= FixupFacturas_venta_lineas1;
                    }
                    _facturas_venta_lineas1 = value;
                    if (_facturas_venta_lineas1 != null)
                    {
                        _facturas_venta_lineas1.CollectionChanged += FixupFacturas_venta_lineas1;
                    }
                    // Sent after the new collection is subscribed, never before.
                    OnNavigationPropertyChanged("Facturas_venta_lineas1");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas1;
    
        // Farm crop rows linked to the article, under the same lazy-creation and
        // guarded-replacement rules.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_cultivos> Fincas_cultivos
        {
            get
            {
                if (_fincas_cultivos == null)
                {
                    _fincas_cultivos = new TrackableCollection<Fincas_cultivos>();
                    // A read on a new Articulo yields an empty collection already wired to
                    // FixupFincas_cultivos.
                    _fincas_cultivos.CollectionChanged += FixupFincas_cultivos;
                }
                return _fincas_cultivos;
            }
            set
            {
                if (!ReferenceEquals(_fincas_cultivos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fincas_cultivos != null)
                    {
                        _fincas_cultivos.CollectionChanged -= FixupFincas_cultivos;
                    }
                    // The assignment takes the caller's instance as given; nothing from the
                    // previous collection is copied into it.
                    _fincas_cultivos = value;
                    if (_fincas_cultivos != null)
                    {
                        _fincas_cultivos.CollectionChanged += FixupFincas_cultivos;
                    }
                    OnNavigationPropertyChanged("Fincas_cultivos");
                }
            }
        }
        private TrackableCollection<Fincas_cultivos> _fincas_cultivos;
    
        // Farm plot rows, with the same pattern and their own handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
                if (_fincas_parcelas == null)
                {
                    _fincas_parcelas = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                }
                return _fincas_parcelas;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fincas_parcelas != null)
                    {
                        // Removes this property's handler from the outgoing collection before the
                        // field is overwritten.
                        _fincas_parcelas.CollectionChanged -= FixupFincas_parcelas;
                    }
                    _fincas_parcelas = value;
                    if (_fincas_parcelas != null)
                    {
                        _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                    }
                    // Listeners receive the property name Fincas_parcelas after the swap is
                    // complete.
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas;
    
        // First of five collections holding FT_articulos; each of the five has its own field,
        // handler and notification name.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos
        {
            get
            {
                if (_fT_articulos == null)
                {
                    _fT_articulos = new TrackableCollection<FT_articulos>();
                    // FixupFT_articulos serves only this unnumbered collection; FT_articulos1
                    // through FT_articulos4 each attach their own numbered handler.
                    _fT_articulos.CollectionChanged += FixupFT_articulos;
                }
                return _fT_articulos;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, this FT_articulos collection cannot be swapped; it can
                        // only be edited in place.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged -= FixupFT_articulos;
                    }
                    _fT_articulos = value;
                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged += FixupFT_articulos;
                    }
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos;
    
        // Second FT_articulos collection; items added here are not in FT_articulos or the other
        // numbered ones.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos1
        {
            get
            {
                if (_fT_articulos1 == null)
                {
                    _fT_articulos1 = new TrackableCollection<FT_articulos>();
                    // Bound to FixupFT_articulos1 on first read.
                    _fT_articulos1.CollectionChanged += FixupFT_articulos1;
                }
                return _fT_articulos1;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos1 != null)
                    {
                        _fT_articulos1.CollectionChanged -= FixupFT_articulos1;
                    }
                    _fT_articulos1 = value;
                    if (_fT_articulos1 != null)
                    {
                        _fT_articulos1.CollectionChanged += FixupFT_articulos1;
                    }
                    // Notification names the numbered property, so listeners can tell it apart
                    // from its four siblings.
                    OnNavigationPropertyChanged("FT_articulos1");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos1;
    
        // Third FT_articulos collection, under the same rules as the others.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos2
        {
            get
            {
                if (_fT_articulos2 == null)
                {
                    _fT_articulos2 = new TrackableCollection<FT_articulos>();
                    _fT_articulos2.CollectionChanged += FixupFT_articulos2;
                }
                return _fT_articulos2;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos2 != null)
                    {
                        _fT_articulos2.CollectionChanged -= FixupFT_articulos2;
                    }
                    // Null is allowed; the next read then recreates an empty, subscribed
                    // collection.
                    _fT_articulos2 = value;
                    if (_fT_articulos2 != null)
                    {
                        _fT_articulos2.CollectionChanged += FixupFT_articulos2;
                    }
                    OnNavigationPropertyChanged("FT_articulos2");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos2;
    
        // Fourth FT_articulos collection.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos3
        {
            get
            {
                if (_fT_articulos3 == null)
                {
                    _fT_articulos3 = new TrackableCollection<FT_articulos>();
                    _fT_articulos3.CollectionChanged += FixupFT_articulos3;
                }
                return _fT_articulos3;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Throws before any change, leaving FT_articulos3 and its handler as they
                        // were.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos3 != null)
                    {
                        _fT_articulos3.CollectionChanged -= FixupFT_articulos3;
                    }
                    _fT_articulos3 = value;
                    if (_fT_articulos3 != null)
                    {
                        _fT_articulos3.CollectionChanged += FixupFT_articulos3;
                    }
                    OnNavigationPropertyChanged("FT_articulos3");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos3;
    
        // Fifth and last FT_articulos collection, wired to FixupFT_articulos4.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos4
        {
            get
            {
                if (_fT_articulos4 == null)
                {
                    _fT_articulos4 = new TrackableCollection<FT_articulos>();
                    // The handler attached on creation is the one the setter detaches later, so
                    // creation and replacement stay paired on the same method.
                    _fT_articulos4.CollectionChanged += FixupFT_articulos4;
                }
                return _fT_articulos4;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulos4 != null)
                    {
                        _fT_articulos4.CollectionChanged -= FixupFT_articulos4;
                    }
                    // The incoming collection becomes the backing field before it is subscribed
                    // and before the notification is raised.
                    _fT_articulos4 = value;
                    if (_fT_articulos4 != null)
                    {
                        _fT_articulos4.CollectionChanged += FixupFT_articulos4;
                    }
                    OnNavigationPropertyChanged("FT_articulos4");
                }
            }
        }
        // Backing field for FT_articulos4; null until first read or assignment.
        private TrackableCollection<FT_articulos> _fT_articulos4;
        #endregion
        #endregion
        #region ChangeTracking
        #region ObjectChangeTracker


        #endregion
    
        #endregion
    }
}
