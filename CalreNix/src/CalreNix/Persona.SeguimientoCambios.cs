/*
 * Holds the change-tracking side of Persona: navigation collections, property-change notification,
 * deserialization hooks and relationship fixup. Each collection property creates its
 * TrackableCollection on first read and hooks a fixup handler to its CollectionChanged event.
 * Assigning a related entity runs a Fixup method that moves this Persona from the old parent's
 * Personas collection to the new one, copies the parent's key into a foreign key field and records
 * or drops the original value in the ChangeTracker. When the tracker is about to enter Deleted,
 * the navigation properties listed in ClearNavigationProperties are emptied or set to null.
 * Collection setters throw while tracking is on, so whole collections must be assigned before
 * tracking starts.
 */
namespace CalreNix
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.Data.Entity.Spatial;
    using System.Runtime.Serialization;

    #endregion Usings

    // Registers each listed class as a known type for the DataContractSerializer, so that
    // instances can be resolved wherever they appear in a serialized Persona graph under a member
    // whose declared type does not name them.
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
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties

        // Collection of Pres_venta linked to this Persona. The getter never returns null: the
        // first read creates an empty collection and subscribes FixupPres_venta31, so later Add or
        // Remove calls go through that handler.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta31
        {
            get
            {
                // Lazy creation means that merely reading the property, for example from
                // ClearNavigationProperties, allocates the collection and hooks its handler.
                if (_pres_venta31 == null)
                {
                    _pres_venta31 = new TrackableCollection<Pres_venta>();
                    _pres_venta31.CollectionChanged += FixupPres_venta31;
                }
                return _pres_venta31;
            }
            set
            {
                // Assigning the same instance again does nothing, so no events are raised and the
                // handler is not hooked a second time.
                if (!ReferenceEquals(_pres_venta31, value))
                {
                    // A whole collection can only be swapped while tracking is off, for example
                    // while a graph is being built. Once tracking is on, callers must change the
                    // existing collection item by item so that each change passes through the
                    // fixup handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is removed from the outgoing collection first. Otherwise,
                    // changes to a collection that is no longer attached would still run fixup
                    // against this Persona.
                    if (_pres_venta31 != null)
                    {
                        _pres_venta31.CollectionChanged -= FixupPres_venta31;
                    }
                    _pres_venta31 = value;
                    // A null value is accepted. The next read of the getter replaces it with a
                    // fresh empty collection.
                    if (_pres_venta31 != null)
                    {
                        _pres_venta31.CollectionChanged += FixupPres_venta31;
                    }
                    // Raises PropertyChanged only and does not mark the entity Modified, because
                    // swapping a collection is not a change to a scalar value.
                    OnNavigationPropertyChanged("Pres_venta31");
                }
            }
        }

        // Same lazy-create, swap-only-while-untracked pattern as Pres_venta31, here bound to
        // FixupPres_venta4.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta4
        {
            get
            {
                if (_pres_venta4 == null)
                {
                    _pres_venta4 = new TrackableCollection<Pres_venta>();
                    _pres_venta4.CollectionChanged += FixupPres_venta4;
                }
                return _pres_venta4;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta4 != null)
                    {
                        _pres_venta4.CollectionChanged -= FixupPres_venta4;
                    }
                    _pres_venta4 = value;
                    if (_pres_venta4 != null)
                    {
                        _pres_venta4.CollectionChanged += FixupPres_venta4;
                    }
                    OnNavigationPropertyChanged("Pres_venta4");
                }
            }
        }

        // Same pattern, bound to FixupPres_venta5. This is a third, separate Pres_venta
        // relationship with its own handler.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta5
        {
            get
            {
                if (_pres_venta5 == null)
                {
                    _pres_venta5 = new TrackableCollection<Pres_venta>();
                    _pres_venta5.CollectionChanged += FixupPres_venta5;
                }
                return _pres_venta5;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta5 != null)
                    {
                        _pres_venta5.CollectionChanged -= FixupPres_venta5;
                    }
                    _pres_venta5 = value;
                    if (_pres_venta5 != null)
                    {
                        _pres_venta5.CollectionChanged += FixupPres_venta5;
                    }
                    OnNavigationPropertyChanged("Pres_venta5");
                }
            }
        }

        // Personas_articulos collection. It follows the same pattern, and its changes are routed
        // to FixupPersonas_articulos.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Personas_articulos> Personas_articulos
        {
            get
            {
                if (_personas_articulos == null)
                {
                    _personas_articulos = new TrackableCollection<Personas_articulos>();
                    _personas_articulos.CollectionChanged += FixupPersonas_articulos;
                }
                return _personas_articulos;
            }
            set
            {
                if (!ReferenceEquals(_personas_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_articulos != null)
                    {
                        _personas_articulos.CollectionChanged -= FixupPersonas_articulos;
                    }
                    _personas_articulos = value;
                    if (_personas_articulos != null)
                    {
                        _personas_articulos.CollectionChanged += FixupPersonas_articulos;
                    }
                    OnNavigationPropertyChanged("Personas_articulos");
                }
            }
        }

        // Purchase order lines linked to this Persona. Same pattern, with FixupPed_compra_lineas
        // as the handler.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas
        {
            get
            {
                if (_ped_compra_lineas == null)
                {
                    _ped_compra_lineas = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                }
                return _ped_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged -= FixupPed_compra_lineas;
                    }
                    _ped_compra_lineas = value;
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }

        // Sales order lines linked to this Persona. Same pattern, with FixupPed_venta_lineas as
        // the handler.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
                if (_ped_venta_lineas == null)
                {
                    _ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                }
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
                    }
                    _ped_venta_lineas = value;
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }

        #endregion Navigation Properties

        #region ChangeTracking

        // Used for scalar property changes. It moves the tracker to Modified, notifies listeners
        // and then sets PuedeCerrar to false.
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are. An Added entity that gets edited must still
            // be inserted, not updated, and a Deleted one must stay deleted.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every scalar change, even when no listener is attached and whatever the
            // tracker state.
            this.PuedeCerrar = false;
        }

        // Variant for navigation properties. It raises the event without touching
        // ChangeTracker.State, because relationship changes are recorded through OriginalValues in
        // the Fixup methods.
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Explicit interface implementation, so the event is reached only through an
        // INotifyPropertyChanged reference. It forwards to the private backing event below.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        // Backing event raised by OnPropertyChanged and OnNavigationPropertyChanged. It is null
        // when nobody has subscribed, which is why both methods check it first.
        private event PropertyChangedEventHandler _propertyChanged;

        // Per-entity change tracker, serialized with the entity. The getter creates one on first
        // use, so it is never null when read.
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A new tracker is wired to HandleObjectStateChanging at once, so moving it to
                // Deleted always clears this Persona's navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker, for example during deserialization, moves the state-changing
            // subscription from the old tracker to the new one. This keeps an old tracker from
            // deleting through this entity. A null value is stored as is, and the getter then
            // builds a fresh tracker.
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        // Only a transition to Deleted has an effect. Other states pass through untouched.
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Detaches this Persona from every related entity before it is marked Deleted.
                ClearNavigationProperties();
            }
        }

        // True between the OnDeserializing and OnDeserialized callbacks. The Fixup methods check
        // it and return early, so the partly built graph from the serializer is not rewired or
        // recorded as changes.
        protected bool IsDeserializing { get; private set; }

        // Called by the serializer before any member is read.
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        // Called after all members are set. It clears the flag and then turns tracking on, so
        // later edits are recorded but the values just loaded are not.
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if the serialized data carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Empties collection navigations with Clear and sets reference navigations to null.
        // Because each collection getter creates its collection lazily, even collections that were
        // never loaded are created and then cleared here.
        protected virtual void ClearNavigationProperties()
        {
            // Collections are cleared in place rather than replaced. Their setters would throw
            // when tracking is enabled, and clearing keeps the CollectionChanged handlers
            // attached.
            Activos.Clear();
            Activos1.Clear();
            Activos2.Clear();
            Alb_compra.Clear();
            Alb_compra1.Clear();
            Alb_compra2.Clear();
            Alb_compra3.Clear();
            Alb_compra4.Clear();
            Alb_compra_lineas.Clear();
            Alb_compra_previo.Clear();
            Alb_compra_previo1.Clear();
            Alb_liq.Clear();
            Alb_liq1.Clear();
            Alb_liq2.Clear();
            Alb_liq_lin_part.Clear();
            Alb_venta.Clear();
            Alb_venta1.Clear();
            Alb_venta2.Clear();
            Alb_venta3.Clear();
            Alb_venta4.Clear();
            Articulos.Clear();
            Articulos1.Clear();
            Articulos_referencia_persona.Clear();
            // Reference navigations are set to null. In the Fixup methods below, a null new value
            // with skipKeys false also resets the matching foreign key.
            Asientos_codigos_reparto = null;
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            ACC_cuenta_contable_cliente = null;
            ACC_cuenta_contable_proveedor = null;
            ACC_cuenta_cliente_tpv = null;
            Asientos_cuentas_contables5 = null;
            Cargas_descargas.Clear();
            Cargas_descargas1.Clear();
            Cargas_descargas2.Clear();
            cartera_vencimientos.Clear();
            cartera_vencimientos1.Clear();
            cartera_vencimientos2.Clear();
            Centro = null;
            Contratos_venta.Clear();
            Contratos_venta1.Clear();
            Contratos_venta2.Clear();
            Contratos_venta3.Clear();
            Copages.Clear();
            Cuentas_banco_empresa = null;
            Cuentas_banco_empresa1 = null;
            Davs.Clear();
            Davs1.Clear();
            Divisa1 = null;
            Doc_transporte.Clear();
            Documentacions.Clear();
            Documentacions1.Clear();
            Dtos_articulo_persona.Clear();
            Emcs.Clear();
            Empresa = null;
            Etiquetas_palets.Clear();
            Expedientes.Clear();
            Expedientes1.Clear();
            Expedientes2.Clear();
            Expediente_tecnico.Clear();
            Fac_compra.Clear();
            Fac_compra1.Clear();
            Fac_compra2.Clear();
            Fac_compra3.Clear();
            Fac_compra_lineas.Clear();
            Facturas_simpl_cabecera.Clear();
            Facturas_simpl_cabecera1.Clear();
            Facturas_simpl_cabecera2.Clear();
            Facturas_venta.Clear();
            Facturas_venta1.Clear();
            Facturas_venta2.Clear();
            Facturas_venta3.Clear();
            Facturas_venta4.Clear();
            Fichajes.Clear();
            Fincas.Clear();
            Formas_de_pago = null;
            FT_articulos.Clear();
            Hoja_carga_cabecera.Clear();
            Hoja_carga_cabecera1.Clear();
            Hoja_carga_linea.Clear();
            Hoja_carga_linea1.Clear();
            Idioma = null;
            Incidencias.Clear();
            Incidencias1.Clear();
            Incoterm = null;
            Irpf_externos.Clear();
            Iva = null;
            Ivas_grupos_personas = null;
            Ivas_grupos_personas1 = null;
            Libros_movimientos.Clear();
            Liquidaciones.Clear();
            Liquidaciones1.Clear();
            Lotes.Clear();
            Lotes1.Clear();
            Maquinas_operaciones.Clear();
            Marcas.Clear();
            Marcas1.Clear();
            Movimientos.Clear();
            Movs_monedero.Clear();
            Ofertas.Clear();
            Ops.Clear();
            OP_control_pesos_cabecera.Clear();
            Operario = null;
            Pagos_cuenta.Clear();
            Pais = null;
            Palets.Clear();
            Parametros.Clear();
            Ped_compra.Clear();
            Ped_compra1.Clear();
            Ped_compra2.Clear();
            Ped_compra3.Clear();
            Ped_compra4.Clear();
            Ped_compra_previo.Clear();
            Ped_venta.Clear();
            Ped_venta1.Clear();
            Ped_venta2.Clear();
            Ped_venta3.Clear();
            Ped_venta4.Clear();
            Ped_venta_previo.Clear();
            Ped_venta_previo1.Clear();
            Ped_venta_previo2.Clear();
            Persona_certificado_do.Clear();
            Persona_socio.Clear();
            Persona_socio1.Clear();
            Personas_cuentas.Clear();
            Personas_campos_usuario.Clear();
            Personas_grupos_comisiones = null;
            Personas_grupos_comisiones1 = null;
            // Personas1 and Persona1 appear to be the two ends of a Persona-to-Persona
            // relationship. Both are cleared here, and the numbered pairs that follow are handled
            // the same way.
            Personas1.Clear();
            Persona1 = null;
            Personas_contactos.Clear();
            Personas_direcciones.Clear();
            Personas_imagenes = null;
            Personas_mensajes.Clear();
            Personas_grupos_contables = null;
            Personas_grupos_contables1 = null;
            Personas_grupos_dto = null;
            Personas_grupos_dto1 = null;
            Personas_tipos = null;
            Porte = null;
            Personas11.Clear();
            Persona2 = null;
            Personas12.Clear();
            Persona3 = null;
            Series_facturas_compra = null;
            Series_facturas_venta = null;
            Series_pedidos_compra = null;
            Series_pedidos_venta = null;
            Personas_tarjetas.Clear();
            Personas_terceros.Clear();
            Personas_terceros1.Clear();
            Tipos_cyc = null;
            Personas13.Clear();
            Persona4 = null;
            Personas14.Clear();
            Persona5 = null;
            Plantilla_alb_liq_per_sec_camp.Clear();
            Plantilla_alb_liq_per_sec_camp1.Clear();
            Plantilla_alb_liq_per_sec_camp2.Clear();
            Plantilla_alb_liq_per_sec_camp3.Clear();
            Plantilla_alb_liq_per_sec_camp4.Clear();
            Plantillas_calidad.Clear();
            Pres_venta.Clear();
            Pres_venta1.Clear();
            Pres_venta2.Clear();
            Pres_venta3.Clear();
            Previsiones_lineas.Clear();
            Previsiones.Clear();
            Previsiones1.Clear();
            Previsiones2.Clear();
            Procesos_tiquets.Clear();
            Productores.Clear();
            Productores1.Clear();
            Proyectoes.Clear();
            Proyectoes1.Clear();
            Proyectos_articulos.Clear();
            Proyectos_personas.Clear();
            Relacion_personas.Clear();
            Relacion_personas1.Clear();
            Rendimientos_industriales.Clear();
            Representante_visita.Clear();
            Representante_visita1.Clear();
            Retenciones.Clear();
            Safatas.Clear();
            Tarifas_articulo_persona.Clear();
            Tarifas_articulo_persona1.Clear();
            Traspasos.Clear();
            Users.Clear();
            Usuario_persona.Clear();
            Marcas2.Clear();
            Personas_grupos.Clear();
            Personas_grupos_articulos.Clear();
            Firmas_digitales_docs.Clear();
            Docs_firmar.Clear();
            Asientos_cuentas_contables2 = null;
            Ps_calidad.Clear();
            Calidads.Clear();
            Calidads1.Clear();
            Contactoes1.Clear();
            Incidencias2.Clear();
            Alb_compra31.Clear();
            Alb_compra41.Clear();
            Alb_compra5.Clear();
            Alb_venta41.Clear();
            Alb_venta5.Clear();
            Alb_venta6.Clear();
            cartera_vencimientos3.Clear();
            cartera_vencimientos4.Clear();
            cartera_vencimientos5.Clear();
            Contratos_venta31.Clear();
            Contratos_venta4.Clear();
            Contratos_venta5.Clear();
            Fac_compra31.Clear();
            Fac_compra4.Clear();
            Fac_compra5.Clear();
            Facturas_simpl_cabecera3.Clear();
            Facturas_simpl_cabecera4.Clear();
            Facturas_simpl_cabecera5.Clear();
            Facturas_venta41.Clear();
            Facturas_venta5.Clear();
            Facturas_venta6.Clear();
            Ped_compra41.Clear();
            Ped_compra5.Clear();
            Ped_compra6.Clear();
            Ped_venta41.Clear();
            Ped_venta5.Clear();
            Ped_venta6.Clear();
            Personas131.Clear();
            Persona41 = null;
            Personas141.Clear();
            Persona51 = null;
            Personas15.Clear();
            Persona6 = null;
            // Clearing the three Pres_venta collections declared above runs through their
            // FixupPres_venta handlers, if those collections have any items.
            Pres_venta31.Clear();
            Pres_venta4.Clear();
            Pres_venta5.Clear();
            Personas_articulos.Clear();
            Ped_compra_lineas.Clear();
            Ped_venta_lineas.Clear();
        }

        #endregion ChangeTracking

        #region Association Fixup

        // Keeps the Asientos_codigos_reparto reference, the inverse Personas collection and
        // Fk_cargo_habitual consistent after the reference changes, and records the original value
        // for change tracking. previousValue is the reference before the change. When skipKeys is
        // true and the new value is null, the foreign key is left unchanged.
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue, bool skipKeys = false)
        {
            // During deserialization both ends and the keys come straight from the stream, so no
            // fixup or tracking is done.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means this Persona is removed only if the old parent actually
            // lists it.
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            // Example: moving from parent A to parent B removes this Persona from A.Personas, adds
            // it to B.Personas and sets Fk_cargo_habitual to B.codigo.
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Personas.Add(this);
                Fk_cargo_habitual = Asientos_codigos_reparto.codigo;
            }
            else if (!skipKeys)
            {
                // With no parent and skipKeys false, the key becomes null. default of
                // Nullable<short> has no value.
                Fk_cargo_habitual = default(Nullable<short>);
            }

            // Original values are kept only while tracking is on, so relationship changes made
            // before tracking starts leave no history.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the new reference, the change has been undone.
                // Example: A is replaced by B, so A is recorded; later B is replaced by A, and the
                // entry is removed so no relationship change remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto") 
                    && ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto)
                {                    
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {                    
                    // Otherwise the reference held before this change is recorded as the original
                    // value for the Asientos_codigos_reparto relationship.
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // A newly attached parent that is not yet tracked is made to start tracking, so
                // its side of the relationship is also recorded.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        // Same fixup as FixupAsientos_codigos_reparto, for the Asientos_cuentas_contables
        // reference. It keeps Asientos_cuentas_contables.Personas and
        // Fk_cc_efectos_pendientes_cliente consistent.
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Personas.Add(this);
                // The foreign key takes the parent's Codigo value.
                Fk_cc_efectos_pendientes_cliente = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // This foreign key is set straight to null when the reference is cleared and
                // skipKeys is false.
                Fk_cc_efectos_pendientes_cliente = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo detection as above: if the new reference equals the stored original,
                // the tracked change is dropped.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {                    
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {                    
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        // Second relationship to Asientos_cuentas_contables. It uses the parent's Personas1
        // collection and Fk_cc_efectos_pendientes_proveedor, so it stays separate from the one
        // handled by FixupAsientos_cuentas_contables.
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }

            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Personas1.Add(this);
                // As in the first relationship, the key comes from Codigo, but it is written to
                // the proveedor field, not the cliente one.
                Fk_cc_efectos_pendientes_proveedor = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_efectos_pendientes_proveedor = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original values are stored under the key "Asientos_cuentas_contables1", separate
                // from "Asientos_cuentas_contables", so each relationship can be reverted on its
                // own.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1)
                {                    
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {                    
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                // The newly attached parent is made to start tracking, as in the other Fixup
                // methods.
                if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables1.StartTracking();
                }
            }
        }

        #endregion Association Fixup
    }
}
